using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.StatisticsPanel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class DisplayScreenWithStatsOnCourtPlayers
	{
		//Control overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.tsPossessionRight = new GALRARIX.Common.TriangleShape();
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.pnlRightIndicators = new System.Windows.Forms.Panel();
            this.lblRightDoubleBonus = new System.Windows.Forms.Label();
            this.lblRightSingleBonus = new System.Windows.Forms.Label();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            this.pnlLeftIndicators = new System.Windows.Forms.Panel();
            this.tsPossessionLeft = new GALRARIX.Common.TriangleShape();
            this.lblLeftSingleBonus = new System.Windows.Forms.Label();
            this.lblLeftDoubleBonus = new System.Windows.Forms.Label();
            this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
            this.lblLeftScore = new System.Windows.Forms.Label();
            this.ledtMainClock = new GALRARIX.LED.LEDTime();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.lblRightScore = new System.Windows.Forms.Label();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.spRightStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
            this.spLeftStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
            this.lednLeftFouls = new GALRARIX.LED.LEDNumber();
            this.lednLeftTol = new GALRARIX.LED.LEDNumber();
            this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
            this.lblLeftFouls = new System.Windows.Forms.Label();
            this.lednLeftScore = new GALRARIX.LED.LEDNumber();
            this.lednRightFouls = new GALRARIX.LED.LEDNumber();
            this.lednRightTol = new GALRARIX.LED.LEDNumber();
            this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
            this.lblRightFouls = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblShotClock = new System.Windows.Forms.Label();
            this.lednRightScore = new GALRARIX.LED.LEDNumber();
            this.ledtShotClock = new GALRARIX.LED.LEDTime();
            this.lednPeriod = new GALRARIX.LED.LEDNumber();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.ctlHighlight = new GALRARIX.Common.Highlight();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
            this.pnlRightIndicators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopRightPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopLeftPicture)).BeginInit();
            this.pnlLeftIndicators.SuspendLayout();
            this.tlpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spRightStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLeftStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tsPossessionRight
            // 
            this.tsPossessionRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tsPossessionRight.BorderColor = System.Drawing.Color.Black;
            this.tsPossessionRight.BorderWidth = 0;
            this.tsPossessionRight.Location = new System.Drawing.Point(77, 6);
            this.tsPossessionRight.Name = "tsPossessionRight";
            this.tsPossessionRight.Size = new System.Drawing.Size(21, 21);
            this.tsPossessionRight.TabIndex = 7;
            this.tsPossessionRight.TabStop = false;
            this.tsPossessionRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new System.Drawing.Point(105, 0);
            this.picTeamLogoLeft.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new System.Drawing.Size(125, 56);
            this.picTeamLogoLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 753;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // pnlRightIndicators
            // 
            this.pnlRightIndicators.BackColor = System.Drawing.Color.Black;
            this.pnlRightIndicators.Controls.Add(this.lblRightDoubleBonus);
            this.pnlRightIndicators.Controls.Add(this.tsPossessionRight);
            this.pnlRightIndicators.Controls.Add(this.lblRightSingleBonus);
            this.pnlRightIndicators.Location = new System.Drawing.Point(570, 371);
            this.pnlRightIndicators.Name = "pnlRightIndicators";
            this.pnlRightIndicators.Size = new System.Drawing.Size(104, 33);
            this.pnlRightIndicators.TabIndex = 796;
            // 
            // lblRightDoubleBonus
            // 
            this.lblRightDoubleBonus.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightDoubleBonus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblRightDoubleBonus.Location = new System.Drawing.Point(3, 2);
            this.lblRightDoubleBonus.Name = "lblRightDoubleBonus";
            this.lblRightDoubleBonus.Size = new System.Drawing.Size(30, 29);
            this.lblRightDoubleBonus.TabIndex = 763;
            this.lblRightDoubleBonus.Text = "B";
            this.lblRightDoubleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightDoubleBonus.UseMnemonic = false;
            // 
            // lblRightSingleBonus
            // 
            this.lblRightSingleBonus.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightSingleBonus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblRightSingleBonus.Location = new System.Drawing.Point(32, 2);
            this.lblRightSingleBonus.Name = "lblRightSingleBonus";
            this.lblRightSingleBonus.Size = new System.Drawing.Size(30, 29);
            this.lblRightSingleBonus.TabIndex = 764;
            this.lblRightSingleBonus.Text = "B";
            this.lblRightSingleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightSingleBonus.UseMnemonic = false;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.BackColor = System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new System.Drawing.Point(716, 0);
            this.picTeamLogoRight.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new System.Drawing.Size(125, 56);
            this.picTeamLogoRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 734;
            this.picTeamLogoRight.TabStop = false;
            // 
            // picPictureTopRightPicture
            // 
            this.picPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new System.Drawing.Point(847, 0);
            this.picPictureTopRightPicture.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new System.Drawing.Size(99, 56);
            this.picPictureTopRightPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            this.picPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new System.Drawing.Size(99, 56);
            this.picPictureTopLeftPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            // 
            // pnlLeftIndicators
            // 
            this.pnlLeftIndicators.BackColor = System.Drawing.Color.Black;
            this.pnlLeftIndicators.Controls.Add(this.tsPossessionLeft);
            this.pnlLeftIndicators.Controls.Add(this.lblLeftSingleBonus);
            this.pnlLeftIndicators.Controls.Add(this.lblLeftDoubleBonus);
            this.pnlLeftIndicators.Location = new System.Drawing.Point(285, 371);
            this.pnlLeftIndicators.Name = "pnlLeftIndicators";
            this.pnlLeftIndicators.Size = new System.Drawing.Size(104, 33);
            this.pnlLeftIndicators.TabIndex = 795;
            // 
            // tsPossessionLeft
            // 
            this.tsPossessionLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tsPossessionLeft.BorderColor = System.Drawing.Color.Black;
            this.tsPossessionLeft.BorderWidth = 0;
            this.tsPossessionLeft.Location = new System.Drawing.Point(6, 6);
            this.tsPossessionLeft.Name = "tsPossessionLeft";
            this.tsPossessionLeft.Size = new System.Drawing.Size(21, 21);
            this.tsPossessionLeft.TabIndex = 5;
            this.tsPossessionLeft.TabStop = false;
            this.tsPossessionLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
            // 
            // lblLeftSingleBonus
            // 
            this.lblLeftSingleBonus.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftSingleBonus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblLeftSingleBonus.Location = new System.Drawing.Point(42, 2);
            this.lblLeftSingleBonus.Name = "lblLeftSingleBonus";
            this.lblLeftSingleBonus.Size = new System.Drawing.Size(30, 29);
            this.lblLeftSingleBonus.TabIndex = 761;
            this.lblLeftSingleBonus.Text = "B";
            this.lblLeftSingleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftSingleBonus.UseMnemonic = false;
            // 
            // lblLeftDoubleBonus
            // 
            this.lblLeftDoubleBonus.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftDoubleBonus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblLeftDoubleBonus.Location = new System.Drawing.Point(71, 2);
            this.lblLeftDoubleBonus.Name = "lblLeftDoubleBonus";
            this.lblLeftDoubleBonus.Size = new System.Drawing.Size(30, 29);
            this.lblLeftDoubleBonus.TabIndex = 762;
            this.lblLeftDoubleBonus.Text = "B";
            this.lblLeftDoubleBonus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftDoubleBonus.UseMnemonic = false;
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new System.Drawing.Point(236, 0);
            this.cdTopDisplayContent.Margin = new System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new System.Drawing.Size(474, 56);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // lblLeftScore
            // 
            this.lblLeftScore.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftScore.Font = new System.Drawing.Font("Arial", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblLeftScore.ForeColor = System.Drawing.Color.Black;
            this.lblLeftScore.Location = new System.Drawing.Point(281, 210);
            this.lblLeftScore.Name = "lblLeftScore";
            this.lblLeftScore.Size = new System.Drawing.Size(138, 32);
            this.lblLeftScore.TabIndex = 793;
            this.lblLeftScore.Text = "SCORE";
            this.lblLeftScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftScore.UseMnemonic = false;
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 65;
            this.ledtMainClock.ForeColor = System.Drawing.Color.Red;
            this.ledtMainClock.Location = new System.Drawing.Point(375, 79);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 8;
            this.ledtMainClock.PaddingSeparator = 11;
            this.ledtMainClock.PaddingVertical = 7;
            this.ledtMainClock.Parts = new long[] {99, 99};
            this.ledtMainClock.SeparatorColor = System.Drawing.Color.Red;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new System.Drawing.Size(211, 79);
            this.ledtMainClock.Spacing = 11;
            this.ledtMainClock.TabIndex = 0;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new System.Drawing.Point(618, 80);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new System.Drawing.Size(335, 60);
            this.lblTeamNameRight.TabIndex = 791;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new System.Drawing.Point(7, 80);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new System.Drawing.Size(335, 60);
            this.lblTeamNameLeft.TabIndex = 790;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // lblRightScore
            // 
            this.lblRightScore.BackColor = System.Drawing.Color.Transparent;
            this.lblRightScore.Font = new System.Drawing.Font("Arial", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblRightScore.ForeColor = System.Drawing.Color.Black;
            this.lblRightScore.Location = new System.Drawing.Point(541, 210);
            this.lblRightScore.Name = "lblRightScore";
            this.lblRightScore.Size = new System.Drawing.Size(138, 32);
            this.lblRightScore.TabIndex = 794;
            this.lblRightScore.Text = "SCORE";
            this.lblRightScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightScore.UseMnemonic = false;
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 5;
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 2, 0);
            this.tlpTop.Controls.Add(this.picTeamLogoLeft, 1, 0);
            this.tlpTop.Controls.Add(this.picTeamLogoRight, 3, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 4, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.Size = new System.Drawing.Size(946, 56);
            this.tlpTop.TabIndex = 789;
            // 
            // spRightStatistics
            // 
            this.spRightStatistics.CondensePlayersToTop = true;
            this.spRightStatistics.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.spRightStatistics.FoulsColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.spRightStatistics.FoulsHeaderText = "F";
            this.spRightStatistics.FoulsMaxValue = 9L;
            this.spRightStatistics.FoulsThresholdAmount = 5L;
            this.spRightStatistics.FoulsThresholdColor = System.Drawing.Color.Red;
            this.spRightStatistics.FoulsVisible = true;
            this.spRightStatistics.HeaderFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.spRightStatistics.HeaderTextColor = System.Drawing.Color.Black;
            this.spRightStatistics.ItemBackgroundColor = System.Drawing.Color.Black;
            this.spRightStatistics.Location = new System.Drawing.Point(682, 164);
            this.spRightStatistics.Name = "spRightStatistics";
            this.spRightStatistics.PlayerCount = ((long)(5));
            this.spRightStatistics.PlayerNameCharacterCount = 12L;
            this.spRightStatistics.PlayerNameColor = System.Drawing.Color.White;
            this.spRightStatistics.PlayerNameFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.spRightStatistics.PlayerNameHeaderText = "Name";
            this.spRightStatistics.PlayerNameVisible = false;
            this.spRightStatistics.PlayerNumberColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.spRightStatistics.PlayerNumberHeaderText = "#";
            this.spRightStatistics.PlayerNumberMaxValue = 99L;
            this.spRightStatistics.PlayerNumberVisible = true;
            this.spRightStatistics.PointsColor = System.Drawing.Color.Red;
            this.spRightStatistics.PointsHeaderText = "Pt";
            this.spRightStatistics.PointsMaxValue = 99L;
            this.spRightStatistics.PointsVisible = true;
            this.spRightStatistics.Size = new System.Drawing.Size(271, 370);
            this.spRightStatistics.Statistics = new GALRARIX.StatisticsPanel.PlayerStatistics[] {
        new GALRARIX.StatisticsPanel.PlayerStatistics { Fouls = "1", PlayerName = "Alex", PlayerNumber = "12", Points = "13" },
        new GALRARIX.StatisticsPanel.PlayerStatistics { Fouls = "2", PlayerName = "JORDAN LEE", PlayerNumber = "23", Points = "24" },
        new GALRARIX.StatisticsPanel.PlayerStatistics { Fouls = "3", PlayerName = "Sam", PlayerNumber = "34", Points = "35" }};
            this.spRightStatistics.TabIndex = 10;
            this.spRightStatistics.TabStop = false;
            // 
            // spLeftStatistics
            // 
            this.spLeftStatistics.CondensePlayersToTop = true;
            this.spLeftStatistics.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.spLeftStatistics.FoulsColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.spLeftStatistics.FoulsHeaderText = "F";
            this.spLeftStatistics.FoulsMaxValue = 9L;
            this.spLeftStatistics.FoulsThresholdAmount = 5L;
            this.spLeftStatistics.FoulsThresholdColor = System.Drawing.Color.Red;
            this.spLeftStatistics.FoulsVisible = true;
            this.spLeftStatistics.HeaderFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.spLeftStatistics.HeaderTextColor = System.Drawing.Color.Black;
            this.spLeftStatistics.ItemBackgroundColor = System.Drawing.Color.Black;
            this.spLeftStatistics.Location = new System.Drawing.Point(7, 164);
            this.spLeftStatistics.Name = "spLeftStatistics";
            this.spLeftStatistics.PlayerCount = ((long)(5));
            this.spLeftStatistics.PlayerNameCharacterCount = 12L;
            this.spLeftStatistics.PlayerNameColor = System.Drawing.Color.White;
            this.spLeftStatistics.PlayerNameFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.spLeftStatistics.PlayerNameHeaderText = "Name";
            this.spLeftStatistics.PlayerNameVisible = false;
            this.spLeftStatistics.PlayerNumberColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.spLeftStatistics.PlayerNumberHeaderText = "#";
            this.spLeftStatistics.PlayerNumberMaxValue = 99L;
            this.spLeftStatistics.PlayerNumberVisible = true;
            this.spLeftStatistics.PointsColor = System.Drawing.Color.Red;
            this.spLeftStatistics.PointsHeaderText = "Pt";
            this.spLeftStatistics.PointsMaxValue = 99L;
            this.spLeftStatistics.PointsVisible = true;
            this.spLeftStatistics.Size = new System.Drawing.Size(271, 370);
            this.spLeftStatistics.Statistics = new GALRARIX.StatisticsPanel.PlayerStatistics[] {
        new GALRARIX.StatisticsPanel.PlayerStatistics { Fouls = "1", PlayerName = "Alex", PlayerNumber = "12", Points = "13" },
        new GALRARIX.StatisticsPanel.PlayerStatistics { Fouls = "2", PlayerName = "JORDAN LEE", PlayerNumber = "23", Points = "24" },
        new GALRARIX.StatisticsPanel.PlayerStatistics { Fouls = "3", PlayerName = "Sam", PlayerNumber = "34", Points = "35" }};
            this.spLeftStatistics.TabIndex = 1;
            this.spLeftStatistics.TabStop = false;
            // 
            // lednLeftFouls
            // 
            this.lednLeftFouls.BackColor = System.Drawing.Color.Black;
            this.lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftFouls.FontSize = 40;
            this.lednLeftFouls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednLeftFouls.Location = new System.Drawing.Point(305, 483);
            this.lednLeftFouls.MaxValue = 19L;
            this.lednLeftFouls.Name = "lednLeftFouls";
            this.lednLeftFouls.PaddingHoriz = 6;
            this.lednLeftFouls.PaddingVertical = 5;
            this.lednLeftFouls.Size = new System.Drawing.Size(47, 50);
            this.lednLeftFouls.Spacing = 8;
            this.lednLeftFouls.TabIndex = 6;
            this.lednLeftFouls.Text = "19";
            // 
            // lednLeftTol
            // 
            this.lednLeftTol.BackColor = System.Drawing.Color.Black;
            this.lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftTol.FontSize = 40;
            this.lednLeftTol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednLeftTol.Location = new System.Drawing.Point(402, 483);
            this.lednLeftTol.MaxValue = 9L;
            this.lednLeftTol.Name = "lednLeftTol";
            this.lednLeftTol.PaddingHoriz = 6;
            this.lednLeftTol.PaddingVertical = 5;
            this.lednLeftTol.Size = new System.Drawing.Size(34, 50);
            this.lednLeftTol.Spacing = 8;
            this.lednLeftTol.TabIndex = 7;
            this.lednLeftTol.Text = "9";
            // 
            // lblLeftTimeoutsLeft
            // 
            this.lblLeftTimeoutsLeft.Font = new System.Drawing.Font("Arial", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblLeftTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblLeftTimeoutsLeft.Location = new System.Drawing.Point(376, 453);
            this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
            this.lblLeftTimeoutsLeft.Size = new System.Drawing.Size(86, 26);
            this.lblLeftTimeoutsLeft.TabIndex = 784;
            this.lblLeftTimeoutsLeft.Text = "T.O.L";
            this.lblLeftTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTimeoutsLeft.UseMnemonic = false;
            // 
            // lblLeftFouls
            // 
            this.lblLeftFouls.Font = new System.Drawing.Font("Arial", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblLeftFouls.ForeColor = System.Drawing.Color.Black;
            this.lblLeftFouls.Location = new System.Drawing.Point(283, 453);
            this.lblLeftFouls.Name = "lblLeftFouls";
            this.lblLeftFouls.Size = new System.Drawing.Size(90, 26);
            this.lblLeftFouls.TabIndex = 783;
            this.lblLeftFouls.Text = "FOULS";
            this.lblLeftFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftFouls.UseMnemonic = false;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 60;
            this.lednLeftScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednLeftScore.Location = new System.Drawing.Point(296, 247);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 8;
            this.lednLeftScore.PaddingVertical = 7;
            this.lednLeftScore.Size = new System.Drawing.Size(109, 74);
            this.lednLeftScore.Spacing = 10;
            this.lednLeftScore.TabIndex = 2;
            this.lednLeftScore.Text = "199";
            // 
            // lednRightFouls
            // 
            this.lednRightFouls.BackColor = System.Drawing.Color.Black;
            this.lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightFouls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightFouls.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightFouls.FontSize = 40;
            this.lednRightFouls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednRightFouls.Location = new System.Drawing.Point(609, 483);
            this.lednRightFouls.MaxValue = 19L;
            this.lednRightFouls.Name = "lednRightFouls";
            this.lednRightFouls.PaddingHoriz = 6;
            this.lednRightFouls.PaddingVertical = 5;
            this.lednRightFouls.Size = new System.Drawing.Size(47, 50);
            this.lednRightFouls.Spacing = 8;
            this.lednRightFouls.TabIndex = 9;
            this.lednRightFouls.Text = "19";
            // 
            // lednRightTol
            // 
            this.lednRightTol.BackColor = System.Drawing.Color.Black;
            this.lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightTol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightTol.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightTol.FontSize = 40;
            this.lednRightTol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednRightTol.Location = new System.Drawing.Point(524, 483);
            this.lednRightTol.MaxValue = 9L;
            this.lednRightTol.Name = "lednRightTol";
            this.lednRightTol.PaddingHoriz = 6;
            this.lednRightTol.PaddingVertical = 5;
            this.lednRightTol.Size = new System.Drawing.Size(34, 50);
            this.lednRightTol.Spacing = 8;
            this.lednRightTol.TabIndex = 8;
            this.lednRightTol.Text = "9";
            // 
            // lblRightTimeoutsLeft
            // 
            this.lblRightTimeoutsLeft.Font = new System.Drawing.Font("Arial", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblRightTimeoutsLeft.ForeColor = System.Drawing.Color.Black;
            this.lblRightTimeoutsLeft.Location = new System.Drawing.Point(498, 453);
            this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
            this.lblRightTimeoutsLeft.Size = new System.Drawing.Size(86, 26);
            this.lblRightTimeoutsLeft.TabIndex = 779;
            this.lblRightTimeoutsLeft.Text = "T.O.L";
            this.lblRightTimeoutsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTimeoutsLeft.UseMnemonic = false;
            // 
            // lblRightFouls
            // 
            this.lblRightFouls.Font = new System.Drawing.Font("Arial", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblRightFouls.ForeColor = System.Drawing.Color.Black;
            this.lblRightFouls.Location = new System.Drawing.Point(587, 453);
            this.lblRightFouls.Name = "lblRightFouls";
            this.lblRightFouls.Size = new System.Drawing.Size(90, 26);
            this.lblRightFouls.TabIndex = 778;
            this.lblRightFouls.Text = "FOULS";
            this.lblRightFouls.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightFouls.UseMnemonic = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Font = new System.Drawing.Font("Arial", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblPeriod.ForeColor = System.Drawing.Color.Black;
            this.lblPeriod.Location = new System.Drawing.Point(423, 222);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(114, 31);
            this.lblPeriod.TabIndex = 777;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lblShotClock
            // 
            this.lblShotClock.Font = new System.Drawing.Font("Arial", 15F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblShotClock.ForeColor = System.Drawing.Color.Black;
            this.lblShotClock.Location = new System.Drawing.Point(403, 341);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new System.Drawing.Size(155, 27);
            this.lblShotClock.TabIndex = 776;
            this.lblShotClock.Text = "SHOT CLOCK";
            this.lblShotClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClock.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = System.Drawing.Color.Black;
            this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 60;
            this.lednRightScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednRightScore.Location = new System.Drawing.Point(556, 247);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 8;
            this.lednRightScore.PaddingVertical = 7;
            this.lednRightScore.Size = new System.Drawing.Size(109, 74);
            this.lednRightScore.Spacing = 10;
            this.lednRightScore.TabIndex = 4;
            this.lednRightScore.Text = "199";
            // 
            // ledtShotClock
            // 
            this.ledtShotClock.BackColor = System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 50;
            this.ledtShotClock.ForeColor = System.Drawing.Color.Red;
            this.ledtShotClock.Location = new System.Drawing.Point(437, 372);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 7;
            this.ledtShotClock.PaddingSeparator = 5;
            this.ledtShotClock.PaddingVertical = 6;
            this.ledtShotClock.Parts = new long[] {9, 9};
            this.ledtShotClock.SeparatorColor = System.Drawing.Color.Red;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new System.Drawing.Size(86, 62);
            this.ledtShotClock.Spacing = 8;
            this.ledtShotClock.TabIndex = 5;
            this.ledtShotClock.Text = "3.6";
            this.ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = System.Drawing.Color.Black;
            this.lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 50;
            this.lednPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lednPeriod.Location = new System.Drawing.Point(459, 257);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 7;
            this.lednPeriod.PaddingVertical = 6;
            this.lednPeriod.Size = new System.Drawing.Size(42, 62);
            this.lednPeriod.Spacing = 8;
            this.lednPeriod.TabIndex = 3;
            this.lednPeriod.Text = "9";
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.Location = new System.Drawing.Point(403, 341);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new System.Drawing.Size(155, 93);
            this.picScoreboardLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 772;
            this.picScoreboardLogo.TabStop = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new System.Drawing.Point(363, 174);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(235, 18);
            this.lblCreatedBy.TabIndex = 771;
            this.lblCreatedBy.Text = "www.norrirex.com";
            this.lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // shpMainClockBorder
            // 
            this.shpMainClockBorder.BorderColor = System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new System.Drawing.Point(366, 71);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new System.Drawing.Size(227, 95);
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.shpMainClockBorder});
            this.ShapeContainer1.Size = new System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 797;
            this.ShapeContainer1.TabStop = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new System.Drawing.Point(627, 174);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 798;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1.0F;
            // 
            // DisplayScreenWithStatsOnCourtPlayers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.pnlRightIndicators);
            this.Controls.Add(this.pnlLeftIndicators);
            this.Controls.Add(this.lblLeftScore);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.lblRightScore);
            this.Controls.Add(this.tlpTop);
            this.Controls.Add(this.spRightStatistics);
            this.Controls.Add(this.spLeftStatistics);
            this.Controls.Add(this.lednLeftFouls);
            this.Controls.Add(this.lednLeftTol);
            this.Controls.Add(this.lblLeftTimeoutsLeft);
            this.Controls.Add(this.lblLeftFouls);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.lednRightFouls);
            this.Controls.Add(this.lednRightTol);
            this.Controls.Add(this.lblRightTimeoutsLeft);
            this.Controls.Add(this.lblRightFouls);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblShotClock);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.ShapeContainer1);
            this.DoubleBuffered = true;
            this.Name = "DisplayScreenWithStatsOnCourtPlayers";
            this.Size = new System.Drawing.Size(960, 540);
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
            this.pnlRightIndicators.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopRightPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopLeftPicture)).EndInit();
            this.pnlLeftIndicators.ResumeLayout(false);
            this.tlpTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spRightStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLeftStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
            this.ResumeLayout(false);

		}

		[AccessedThroughProperty("tsPossessionRight")]
		private TriangleShape _tsPossessionRight;

		internal virtual TriangleShape tsPossessionRight
		{
			get
			{
				return _tsPossessionRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = tsPossessionRight_Click;
				if (_tsPossessionRight != null)
				{
					_tsPossessionRight.Click -= eventHandler;
				}
				_tsPossessionRight = value;
				if (_tsPossessionRight != null)
				{
					_tsPossessionRight.Click += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("picTeamLogoLeft")]
		private PictureBox _picTeamLogoLeft;

		internal virtual PictureBox picTeamLogoLeft
		{
			get
			{
				return _picTeamLogoLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoLeft = value;
			}
		}

		[AccessedThroughProperty("pnlRightIndicators")]
		private Panel _pnlRightIndicators;

		internal virtual Panel pnlRightIndicators
		{
			get
			{
				return _pnlRightIndicators;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRightIndicators = value;
			}
		}

		[AccessedThroughProperty("lblRightDoubleBonus")]
		private Label _lblRightDoubleBonus;

		internal virtual Label lblRightDoubleBonus
		{
			get
			{
				return _lblRightDoubleBonus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightDoubleBonus = value;
			}
		}

		[AccessedThroughProperty("lblRightSingleBonus")]
		private Label _lblRightSingleBonus;

		internal virtual Label lblRightSingleBonus
		{
			get
			{
				return _lblRightSingleBonus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightSingleBonus = value;
			}
		}

		[AccessedThroughProperty("picTeamLogoRight")]
		private PictureBox _picTeamLogoRight;

		internal virtual PictureBox picTeamLogoRight
		{
			get
			{
				return _picTeamLogoRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picTeamLogoRight = value;
			}
		}

		[AccessedThroughProperty("picPictureTopRightPicture")]
		private PictureBox _picPictureTopRightPicture;

		internal virtual PictureBox picPictureTopRightPicture
		{
			get
			{
				return _picPictureTopRightPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picPictureTopRightPicture = value;
			}
		}

		[AccessedThroughProperty("picPictureTopLeftPicture")]
		private PictureBox _picPictureTopLeftPicture;

		internal virtual PictureBox picPictureTopLeftPicture
		{
			get
			{
				return _picPictureTopLeftPicture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picPictureTopLeftPicture = value;
			}
		}

		[AccessedThroughProperty("pnlLeftIndicators")]
		private Panel _pnlLeftIndicators;

		internal virtual Panel pnlLeftIndicators
		{
			get
			{
				return _pnlLeftIndicators;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlLeftIndicators = value;
			}
		}

		[AccessedThroughProperty("tsPossessionLeft")]
		private TriangleShape _tsPossessionLeft;

		internal virtual TriangleShape tsPossessionLeft
		{
			get
			{
				return _tsPossessionLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = tsPossessionLeft_Click;
				if (_tsPossessionLeft != null)
				{
					_tsPossessionLeft.Click -= eventHandler;
				}
				_tsPossessionLeft = value;
				if (_tsPossessionLeft != null)
				{
					_tsPossessionLeft.Click += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("lblLeftSingleBonus")]
		private Label _lblLeftSingleBonus;

		internal virtual Label lblLeftSingleBonus
		{
			get
			{
				return _lblLeftSingleBonus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftSingleBonus = value;
			}
		}

		[AccessedThroughProperty("lblLeftDoubleBonus")]
		private Label _lblLeftDoubleBonus;

		internal virtual Label lblLeftDoubleBonus
		{
			get
			{
				return _lblLeftDoubleBonus;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftDoubleBonus = value;
			}
		}

		[AccessedThroughProperty("cdTopDisplayContent")]
		private ContentDisplay _cdTopDisplayContent;

		internal virtual ContentDisplay cdTopDisplayContent
		{
			get
			{
				return _cdTopDisplayContent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cdTopDisplayContent = value;
			}
		}

		[AccessedThroughProperty("lblLeftScore")]
		private Label _lblLeftScore;

		internal virtual Label lblLeftScore
		{
			get
			{
				return _lblLeftScore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftScore = value;
			}
		}

		[AccessedThroughProperty("ledtMainClock")]
		private LEDTime _ledtMainClock;

		internal virtual LEDTime ledtMainClock
		{
			get
			{
				return _ledtMainClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave -= eventHandler;
					_ledtMainClock.Enter -= eventHandler1;
				}
				_ledtMainClock = value;
				if (_ledtMainClock != null)
				{
					_ledtMainClock.Leave += eventHandler;
					_ledtMainClock.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lblTeamNameRight")]
		private Label _lblTeamNameRight;

		internal virtual Label lblTeamNameRight
		{
			get
			{
				return _lblTeamNameRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameRight = value;
			}
		}

		[AccessedThroughProperty("lblTeamNameLeft")]
		private Label _lblTeamNameLeft;

		internal virtual Label lblTeamNameLeft
		{
			get
			{
				return _lblTeamNameLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblTeamNameLeft = value;
			}
		}

		[AccessedThroughProperty("lblRightScore")]
		private Label _lblRightScore;

		internal virtual Label lblRightScore
		{
			get
			{
				return _lblRightScore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightScore = value;
			}
		}

		[AccessedThroughProperty("tlpTop")]
		private TableLayoutPanel _tlpTop;

		internal virtual TableLayoutPanel tlpTop
		{
			get
			{
				return _tlpTop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpTop = value;
			}
		}

		[AccessedThroughProperty("spRightStatistics")]
		private StatisticsPanel _spRightStatistics;

		internal virtual StatisticsPanel spRightStatistics
		{
			get
			{
				return _spRightStatistics;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_spRightStatistics = value;
			}
		}

		[AccessedThroughProperty("spLeftStatistics")]
		private StatisticsPanel _spLeftStatistics;

		internal virtual StatisticsPanel spLeftStatistics
		{
			get
			{
				return _spLeftStatistics;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_spLeftStatistics = value;
			}
		}

		[AccessedThroughProperty("lednLeftFouls")]
		private LEDNumber _lednLeftFouls;

		internal virtual LEDNumber lednLeftFouls
		{
			get
			{
				return _lednLeftFouls;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednLeftFouls != null)
				{
					_lednLeftFouls.Leave -= eventHandler;
					_lednLeftFouls.Enter -= eventHandler1;
				}
				_lednLeftFouls = value;
				if (_lednLeftFouls != null)
				{
					_lednLeftFouls.Leave += eventHandler;
					_lednLeftFouls.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lednLeftTol")]
		private LEDNumber _lednLeftTol;

		internal virtual LEDNumber lednLeftTol
		{
			get
			{
				return _lednLeftTol;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednLeftTol != null)
				{
					_lednLeftTol.Leave -= eventHandler;
					_lednLeftTol.Enter -= eventHandler1;
				}
				_lednLeftTol = value;
				if (_lednLeftTol != null)
				{
					_lednLeftTol.Leave += eventHandler;
					_lednLeftTol.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lblLeftTimeoutsLeft")]
		private Label _lblLeftTimeoutsLeft;

		internal virtual Label lblLeftTimeoutsLeft
		{
			get
			{
				return _lblLeftTimeoutsLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftTimeoutsLeft = value;
			}
		}

		[AccessedThroughProperty("lblLeftFouls")]
		private Label _lblLeftFouls;

		internal virtual Label lblLeftFouls
		{
			get
			{
				return _lblLeftFouls;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLeftFouls = value;
			}
		}

		[AccessedThroughProperty("lednLeftScore")]
		private LEDNumber _lednLeftScore;

		internal virtual LEDNumber lednLeftScore
		{
			get
			{
				return _lednLeftScore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave -= eventHandler;
					_lednLeftScore.Enter -= eventHandler1;
				}
				_lednLeftScore = value;
				if (_lednLeftScore != null)
				{
					_lednLeftScore.Leave += eventHandler;
					_lednLeftScore.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lednRightFouls")]
		private LEDNumber _lednRightFouls;

		internal virtual LEDNumber lednRightFouls
		{
			get
			{
				return _lednRightFouls;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednRightFouls != null)
				{
					_lednRightFouls.Leave -= eventHandler;
					_lednRightFouls.Enter -= eventHandler1;
				}
				_lednRightFouls = value;
				if (_lednRightFouls != null)
				{
					_lednRightFouls.Leave += eventHandler;
					_lednRightFouls.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lednRightTol")]
		private LEDNumber _lednRightTol;

		internal virtual LEDNumber lednRightTol
		{
			get
			{
				return _lednRightTol;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednRightTol != null)
				{
					_lednRightTol.Leave -= eventHandler;
					_lednRightTol.Enter -= eventHandler1;
				}
				_lednRightTol = value;
				if (_lednRightTol != null)
				{
					_lednRightTol.Leave += eventHandler;
					_lednRightTol.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lblRightTimeoutsLeft")]
		private Label _lblRightTimeoutsLeft;

		internal virtual Label lblRightTimeoutsLeft
		{
			get
			{
				return _lblRightTimeoutsLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightTimeoutsLeft = value;
			}
		}

		[AccessedThroughProperty("lblRightFouls")]
		private Label _lblRightFouls;

		internal virtual Label lblRightFouls
		{
			get
			{
				return _lblRightFouls;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRightFouls = value;
			}
		}

		[AccessedThroughProperty("lblPeriod")]
		private Label _lblPeriod;

		internal virtual Label lblPeriod
		{
			get
			{
				return _lblPeriod;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPeriod = value;
			}
		}

		[AccessedThroughProperty("lblShotClock")]
		private Label _lblShotClock;

		internal virtual Label lblShotClock
		{
			get
			{
				return _lblShotClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClock = value;
			}
		}

		[AccessedThroughProperty("lednRightScore")]
		private LEDNumber _lednRightScore;

		internal virtual LEDNumber lednRightScore
		{
			get
			{
				return _lednRightScore;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave -= eventHandler;
					_lednRightScore.Enter -= eventHandler1;
				}
				_lednRightScore = value;
				if (_lednRightScore != null)
				{
					_lednRightScore.Leave += eventHandler;
					_lednRightScore.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("ledtShotClock")]
		private LEDTime _ledtShotClock;

		internal virtual LEDTime ledtShotClock
		{
			get
			{
				return _ledtShotClock;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave -= eventHandler;
					_ledtShotClock.Enter -= eventHandler1;
				}
				_ledtShotClock = value;
				if (_ledtShotClock != null)
				{
					_ledtShotClock.Leave += eventHandler;
					_ledtShotClock.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("lednPeriod")]
		private LEDNumber _lednPeriod;

		internal virtual LEDNumber lednPeriod
		{
			get
			{
				return _lednPeriod;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = HighlightElement_Leave;
				EventHandler eventHandler1 = HighlightElement_Enter;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave -= eventHandler;
					_lednPeriod.Enter -= eventHandler1;
				}
				_lednPeriod = value;
				if (_lednPeriod != null)
				{
					_lednPeriod.Leave += eventHandler;
					_lednPeriod.Enter += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("picScoreboardLogo")]
		private PictureBox _picScoreboardLogo;

		internal virtual PictureBox picScoreboardLogo
		{
			get
			{
				return _picScoreboardLogo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_picScoreboardLogo = value;
			}
		}

		[AccessedThroughProperty("lblCreatedBy")]
		private Label _lblCreatedBy;

		internal virtual Label lblCreatedBy
		{
			get
			{
				return _lblCreatedBy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = lblCreatedBy_Click;
				if (_lblCreatedBy != null)
				{
					_lblCreatedBy.Click -= eventHandler;
				}
				_lblCreatedBy = value;
				if (_lblCreatedBy != null)
				{
					_lblCreatedBy.Click += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("shpMainClockBorder")]
		private RectangleShape _shpMainClockBorder;

		internal virtual RectangleShape shpMainClockBorder
		{
			get
			{
				return _shpMainClockBorder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_shpMainClockBorder = value;
			}
		}

		[AccessedThroughProperty("ShapeContainer1")]
		private ShapeContainer _ShapeContainer1;

		internal virtual ShapeContainer ShapeContainer1
		{
			get
			{
				return _ShapeContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ShapeContainer1 = value;
			}
		}

		[AccessedThroughProperty("ctlHighlight")]
		private Highlight _ctlHighlight;

		internal virtual Highlight ctlHighlight
		{
			get
			{
				return _ctlHighlight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlHighlight = value;
			}
		}

        #region Member Variables

		private System.ComponentModel.IContainer components;

        private GALRARIX.Common.RedrawCover m_oCover;
		private BasketballScoreboardPremier m_oScoreboard;
		private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private GALRARIX.Stretch.Stretch m_oStretch;
		[AccessedThroughProperty("m_oMainClockHandler")]
		private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;

		private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
		{
			get
			{
				return _m_oMainClockHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oMainClockHandler = value;
			}
		}

		[AccessedThroughProperty("m_oShotClockTimeHandler")]
		private GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;

		private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler
		{
			get
			{
				return _m_oShotClockTimeHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oShotClockTimeHandler = value;
			}
		}

		[AccessedThroughProperty("m_oLeftScoreHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
		{
			get
			{
				return _m_oLeftScoreHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler eventHandler = m_oLeftScoreHandler_ValueSet;
				GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler eventHandler1 = m_oLeftScoreHandler_ValueCleared;
				GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler eventHandler2 = m_oLeftScoreHandler_ValueChange;
				if (_m_oLeftScoreHandler != null)
				{
					_m_oLeftScoreHandler.ValueSet -= eventHandler;
					_m_oLeftScoreHandler.ValueCleared -= eventHandler1;
					_m_oLeftScoreHandler.ValueChange -= eventHandler2;
				}
				_m_oLeftScoreHandler = value;
				if (_m_oLeftScoreHandler != null)
				{
					_m_oLeftScoreHandler.ValueSet += eventHandler;
					_m_oLeftScoreHandler.ValueCleared += eventHandler1;
					_m_oLeftScoreHandler.ValueChange += eventHandler2;
				}
			}
		}

		[AccessedThroughProperty("m_oLeftFoulsHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftFoulsHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oLeftFoulsHandler
		{
			get
			{
				return _m_oLeftFoulsHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler eventHandler = m_oLeftFoulsHandler_ValueSet;
				GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler eventHandler1 = m_oLeftFoulsHandler_ValueCleared;
				GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler eventHandler2 = m_oLeftFoulsHandler_ValueChange;
				if (_m_oLeftFoulsHandler != null)
				{
					_m_oLeftFoulsHandler.ValueSet -= eventHandler;
					_m_oLeftFoulsHandler.ValueCleared -= eventHandler1;
					_m_oLeftFoulsHandler.ValueChange -= eventHandler2;
				}
				_m_oLeftFoulsHandler = value;
				if (_m_oLeftFoulsHandler != null)
				{
					_m_oLeftFoulsHandler.ValueSet += eventHandler;
					_m_oLeftFoulsHandler.ValueCleared += eventHandler1;
					_m_oLeftFoulsHandler.ValueChange += eventHandler2;
				}
			}
		}

		[AccessedThroughProperty("m_oLeftTolHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oLeftTolHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oLeftTolHandler
		{
			get
			{
				return _m_oLeftTolHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oLeftTolHandler = value;
			}
		}

		[AccessedThroughProperty("m_oRightScoreHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
		{
			get
			{
				return _m_oRightScoreHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler eventHandler = m_oRightScoreHandler_ValueChange;
				GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler eventHandler1 = m_oRightScoreHandler_ValueSet;
				GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler eventHandler2 = m_oRightScoreHandler_ValueCleared;
				if (_m_oRightScoreHandler != null)
				{
					_m_oRightScoreHandler.ValueChange -= eventHandler;
					_m_oRightScoreHandler.ValueSet -= eventHandler1;
					_m_oRightScoreHandler.ValueCleared -= eventHandler2;
				}
				_m_oRightScoreHandler = value;
				if (_m_oRightScoreHandler != null)
				{
					_m_oRightScoreHandler.ValueChange += eventHandler;
					_m_oRightScoreHandler.ValueSet += eventHandler1;
					_m_oRightScoreHandler.ValueCleared += eventHandler2;
				}
			}
		}

		[AccessedThroughProperty("m_oRightFoulsHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oRightFoulsHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oRightFoulsHandler
		{
			get
			{
				return _m_oRightFoulsHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler eventHandler = m_oRightFoulsHandler_ValueSet;
				GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler eventHandler1 = m_oRightFoulsHandler_ValueCleared;
				GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler eventHandler2 = m_oRightFoulsHandler_ValueChange;
				if (_m_oRightFoulsHandler != null)
				{
					_m_oRightFoulsHandler.ValueSet -= eventHandler;
					_m_oRightFoulsHandler.ValueCleared -= eventHandler1;
					_m_oRightFoulsHandler.ValueChange -= eventHandler2;
				}
				_m_oRightFoulsHandler = value;
				if (_m_oRightFoulsHandler != null)
				{
					_m_oRightFoulsHandler.ValueSet += eventHandler;
					_m_oRightFoulsHandler.ValueCleared += eventHandler1;
					_m_oRightFoulsHandler.ValueChange += eventHandler2;
				}
			}
		}


		[AccessedThroughProperty("m_oRightTolHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oRightTolHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oRightTolHandler
		{
			get
			{
				return _m_oRightTolHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oRightTolHandler = value;
			}
		}

		[AccessedThroughProperty("m_oPeriodHandler")]
		private GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;

		private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler
		{
			get
			{
				return _m_oPeriodHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oPeriodHandler = value;
			}
		}

		[AccessedThroughProperty("m_oGamePossessionHandler")]
		private GALRARIX.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;

		private GALRARIX.PossessionComponents.PossessionHandler m_oGamePossessionHandler
		{
			get
			{
				return _m_oGamePossessionHandler;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler eventHandler = m_oGamePossessionHandler_UpdateDisplay;
				GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler eventHandler1 = m_oGamePossessionHandler_ValueChanged;
				if (_m_oGamePossessionHandler != null)
				{
					_m_oGamePossessionHandler.UpdateDisplay -= eventHandler;
					_m_oGamePossessionHandler.ValueChanged -= eventHandler1;
				}
				_m_oGamePossessionHandler = value;
				if (_m_oGamePossessionHandler != null)
				{
					_m_oGamePossessionHandler.UpdateDisplay += eventHandler;
					_m_oGamePossessionHandler.ValueChanged += eventHandler1;
				}
			}
		}

		[AccessedThroughProperty("m_oTeam1PlayerStatisticsController")]
		private TeamPlayerStatistics.ExternalController _m_oTeam1PlayerStatisticsController;

		private TeamPlayerStatistics.ExternalController m_oTeam1PlayerStatisticsController
		{
			get
			{
				return _m_oTeam1PlayerStatisticsController;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler eventHandler = m_oTeam1PlayerStatisticsController_StatisticsChanged;
				if (_m_oTeam1PlayerStatisticsController != null)
				{
					_m_oTeam1PlayerStatisticsController.StatisticsChanged -= eventHandler;
				}
				_m_oTeam1PlayerStatisticsController = value;
				if (_m_oTeam1PlayerStatisticsController != null)
				{
					_m_oTeam1PlayerStatisticsController.StatisticsChanged += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("m_oTeam2PlayerStatisticsController")]
		private TeamPlayerStatistics.ExternalController _m_oTeam2PlayerStatisticsController;

		private TeamPlayerStatistics.ExternalController m_oTeam2PlayerStatisticsController
		{
			get
			{
				return _m_oTeam2PlayerStatisticsController;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler eventHandler = m_oTeam2PlayerStatisticsController_StatisticsChanged;
				if (_m_oTeam2PlayerStatisticsController != null)
				{
					_m_oTeam2PlayerStatisticsController.StatisticsChanged -= eventHandler;
				}
				_m_oTeam2PlayerStatisticsController = value;
				if (_m_oTeam2PlayerStatisticsController != null)
				{
					_m_oTeam2PlayerStatisticsController.StatisticsChanged += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("m_oTeam1SingleBonusWatcher")]
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher
		{
			get
			{
				return _m_oTeam1SingleBonusWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oTeam1SingleBonusWatcher_DataChanged;
				if (_m_oTeam1SingleBonusWatcher != null)
				{
					_m_oTeam1SingleBonusWatcher.DataChanged -= eventHandler;
				}
				_m_oTeam1SingleBonusWatcher = value;
				if (_m_oTeam1SingleBonusWatcher != null)
				{
					_m_oTeam1SingleBonusWatcher.DataChanged += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("m_oTeam1DoubleBonusWatcher")]
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher
		{
			get
			{
				return _m_oTeam1DoubleBonusWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oTeam1DoubleBonusWatcher_DataChanged;
				if (_m_oTeam1DoubleBonusWatcher != null)
				{
					_m_oTeam1DoubleBonusWatcher.DataChanged -= eventHandler;
				}
				_m_oTeam1DoubleBonusWatcher = value;
				if (_m_oTeam1DoubleBonusWatcher != null)
				{
					_m_oTeam1DoubleBonusWatcher.DataChanged += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("m_oTeam2SingleBonusWatcher")]
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher
		{
			get
			{
				return _m_oTeam2SingleBonusWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oTeam2SingleBonusWatcher_DataChanged;
				if (_m_oTeam2SingleBonusWatcher != null)
				{
					_m_oTeam2SingleBonusWatcher.DataChanged -= eventHandler;
				}
				_m_oTeam2SingleBonusWatcher = value;
				if (_m_oTeam2SingleBonusWatcher != null)
				{
					_m_oTeam2SingleBonusWatcher.DataChanged += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("m_oTeam2DoubleBonusWatcher")]
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher
		{
			get
			{
				return _m_oTeam2DoubleBonusWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler eventHandler = m_oTeam2DoubleBonusWatcher_DataChanged;
				if (_m_oTeam2DoubleBonusWatcher != null)
				{
					_m_oTeam2DoubleBonusWatcher.DataChanged -= eventHandler;
				}
				_m_oTeam2DoubleBonusWatcher = value;
				if (_m_oTeam2DoubleBonusWatcher != null)
				{
					_m_oTeam2DoubleBonusWatcher.DataChanged += eventHandler;
				}
			}
		}

		[AccessedThroughProperty("m_oCreatedByWatcher")]
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;

		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get
			{
				return _m_oCreatedByWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler eventHandler = m_oCreatedByWatcher_DataChanged;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged -= eventHandler;
				}
				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher != null)
				{
					_m_oCreatedByWatcher.DataChanged += eventHandler;
				}
			}
		}

		private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeBonusIndicators;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeScore;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeShotClockPeriod;
		private GALRARIX.Common.TextAutoSize m_oAutoSizeFoulsTimeoutsLeft;

		private System.Drawing.Size m_CodeResizingSize;

		#endregion
	}
}
