namespace Basketball_Scoreboard_Premier
{
    partial class DisplayScreenWithStatsAllPlayers
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = default(global::System.ComponentModel.IContainer);

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            GALRARIX.StatisticsPanel.PlayerStatistics playerStatistics1 = new GALRARIX.StatisticsPanel.PlayerStatistics();
            GALRARIX.StatisticsPanel.PlayerStatistics playerStatistics2 = new GALRARIX.StatisticsPanel.PlayerStatistics();
            GALRARIX.StatisticsPanel.PlayerStatistics playerStatistics3 = new GALRARIX.StatisticsPanel.PlayerStatistics();
            GALRARIX.StatisticsPanel.PlayerStatistics playerStatistics4 = new GALRARIX.StatisticsPanel.PlayerStatistics();
            GALRARIX.StatisticsPanel.PlayerStatistics playerStatistics5 = new GALRARIX.StatisticsPanel.PlayerStatistics();
            GALRARIX.StatisticsPanel.PlayerStatistics playerStatistics6 = new GALRARIX.StatisticsPanel.PlayerStatistics();
            this.lblLeftTimeoutsLeft = new System.Windows.Forms.Label();
            this.lblRightTimeoutsLeft = new System.Windows.Forms.Label();
            this.picPictureTopRightPicture = new System.Windows.Forms.PictureBox();
            this.picPictureTopLeftPicture = new System.Windows.Forms.PictureBox();
            this.spRightStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
            this.tsPossessionLeft = new GALRARIX.Common.TriangleShape();
            this.tsPossessionRight = new GALRARIX.Common.TriangleShape();
            this.spLeftStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
            this.picTeamLogoLeft = new System.Windows.Forms.PictureBox();
            this.lednLeftFouls = new GALRARIX.LED.LEDNumber();
            this.lednLeftTol = new GALRARIX.LED.LEDNumber();
            this.lblLeftFouls = new System.Windows.Forms.Label();
            this.lednLeftScore = new GALRARIX.LED.LEDNumber();
            this.lblTeamNameLeft = new System.Windows.Forms.Label();
            this.lednRightFouls = new GALRARIX.LED.LEDNumber();
            this.lednRightTol = new GALRARIX.LED.LEDNumber();
            this.lblRightFouls = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblShotClock = new System.Windows.Forms.Label();
            this.lednRightScore = new GALRARIX.LED.LEDNumber();
            this.ledtMainClock = new GALRARIX.LED.LEDTime();
            this.ledtShotClock = new GALRARIX.LED.LEDTime();
            this.lednPeriod = new GALRARIX.LED.LEDNumber();
            this.picScoreboardLogo = new System.Windows.Forms.PictureBox();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.lblTeamNameRight = new System.Windows.Forms.Label();
            this.picTeamLogoRight = new System.Windows.Forms.PictureBox();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.shpMainClockBorder = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
            this.ctlHighlight = new GALRARIX.Common.Highlight();
            this.lblLeftSingleBonus = new System.Windows.Forms.Label();
            this.lblLeftDoubleBonus = new System.Windows.Forms.Label();
            this.lblRightSingleBonus = new System.Windows.Forms.Label();
            this.lblRightDoubleBonus = new System.Windows.Forms.Label();
            this.lblLeftScore = new System.Windows.Forms.Label();
            this.lblRightScore = new System.Windows.Forms.Label();
            this.pnlLeftIndicators = new System.Windows.Forms.Panel();
            this.pnlRightIndicators = new System.Windows.Forms.Panel();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopRightPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopLeftPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRightStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLeftStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).BeginInit();
            this.pnlLeftIndicators.SuspendLayout();
            this.pnlRightIndicators.SuspendLayout();
            this.tlpTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLeftTimeoutsLeft
            // 
            this.lblLeftTimeoutsLeft.BackColor = global::System.Drawing.Color.Transparent;
            this.lblLeftTimeoutsLeft.Font = new global::System.Drawing.Font("Arial", 13F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblLeftTimeoutsLeft.ForeColor = global::System.Drawing.Color.Black;
            this.lblLeftTimeoutsLeft.Location = new global::System.Drawing.Point(417, 462);
            this.lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
            this.lblLeftTimeoutsLeft.Size = new global::System.Drawing.Size(61, 23);
            this.lblLeftTimeoutsLeft.TabIndex = 19;
            this.lblLeftTimeoutsLeft.Text = "T.O.L.";
            this.lblLeftTimeoutsLeft.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftTimeoutsLeft.UseMnemonic = false;
            // 
            // lblRightTimeoutsLeft
            // 
            this.lblRightTimeoutsLeft.BackColor = global::System.Drawing.Color.Transparent;
            this.lblRightTimeoutsLeft.Font = new global::System.Drawing.Font("Arial", 13F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblRightTimeoutsLeft.ForeColor = global::System.Drawing.Color.Black;
            this.lblRightTimeoutsLeft.Location = new global::System.Drawing.Point(482, 462);
            this.lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
            this.lblRightTimeoutsLeft.Size = new global::System.Drawing.Size(61, 23);
            this.lblRightTimeoutsLeft.TabIndex = 21;
            this.lblRightTimeoutsLeft.Text = "T.O.L.";
            this.lblRightTimeoutsLeft.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightTimeoutsLeft.UseMnemonic = false;
            // 
            // picPictureTopRightPicture
            // 
            this.picPictureTopRightPicture.BackColor = global::System.Drawing.Color.Transparent;
            this.picPictureTopRightPicture.Location = new global::System.Drawing.Point(847, 0);
            this.picPictureTopRightPicture.Margin = new global::System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picPictureTopRightPicture.Name = "picPictureTopRightPicture";
            this.picPictureTopRightPicture.Size = new global::System.Drawing.Size(99, 56);
            this.picPictureTopRightPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopRightPicture.TabIndex = 760;
            this.picPictureTopRightPicture.TabStop = false;
            // 
            // picPictureTopLeftPicture
            // 
            this.picPictureTopLeftPicture.BackColor = global::System.Drawing.Color.Transparent;
            this.picPictureTopLeftPicture.Location = new global::System.Drawing.Point(0, 0);
            this.picPictureTopLeftPicture.Margin = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
            this.picPictureTopLeftPicture.Size = new global::System.Drawing.Size(99, 56);
            this.picPictureTopLeftPicture.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPictureTopLeftPicture.TabIndex = 759;
            this.picPictureTopLeftPicture.TabStop = false;
            // 
            // spRightStatistics
            // 
            this.spRightStatistics.BackColor = global::System.Drawing.Color.Transparent;
            this.spRightStatistics.CondensePlayersToTop = true;
            this.spRightStatistics.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.spRightStatistics.FoulsColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.spRightStatistics.FoulsHeaderText = "F";
            this.spRightStatistics.FoulsMaxValue = 9L;
            this.spRightStatistics.FoulsThresholdAmount = 5L;
            this.spRightStatistics.FoulsThresholdColor = global::System.Drawing.Color.Red;
            this.spRightStatistics.FoulsVisible = true;
            this.spRightStatistics.HeaderFont = new global::System.Drawing.Font("Arial", 8F, global::System.Drawing.FontStyle.Bold);
            this.spRightStatistics.HeaderTextColor = global::System.Drawing.Color.Black;
            this.spRightStatistics.ItemBackgroundColor = global::System.Drawing.Color.Black;
            this.spRightStatistics.Location = new global::System.Drawing.Point(618, 142);
            this.spRightStatistics.Name = "spRightStatistics";
            this.spRightStatistics.PlayerCount = 12L;
            this.spRightStatistics.PlayerNameCharacterCount = 12L;
            this.spRightStatistics.PlayerNameColor = global::System.Drawing.Color.White;
            this.spRightStatistics.PlayerNameFont = new global::System.Drawing.Font("Arial", 12F, global::System.Drawing.FontStyle.Bold);
            this.spRightStatistics.PlayerNameHeaderText = "Name";
            this.spRightStatistics.PlayerNameVisible = true;
            this.spRightStatistics.PlayerNumberColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.spRightStatistics.PlayerNumberHeaderText = "#";
            this.spRightStatistics.PlayerNumberMaxValue = 99L;
            this.spRightStatistics.PlayerNumberVisible = true;
            this.spRightStatistics.PointsColor = global::System.Drawing.Color.Red;
            this.spRightStatistics.PointsHeaderText = "Pt";
            this.spRightStatistics.PointsMaxValue = 99L;
            this.spRightStatistics.PointsVisible = true;
            this.spRightStatistics.Size = new global::System.Drawing.Size(335, 390);
            playerStatistics1.Fouls = "1";
            playerStatistics1.PlayerName = "Alex";
            playerStatistics1.PlayerNumber = "12";
            playerStatistics1.Points = "13";
            playerStatistics2.Fouls = "2";
            playerStatistics2.PlayerName = "SAMUEL REED";
            playerStatistics2.PlayerNumber = "23";
            playerStatistics2.Points = "24";
            playerStatistics3.Fouls = "3";
            playerStatistics3.PlayerName = "Chris";
            playerStatistics3.PlayerNumber = "34";
            playerStatistics3.Points = "35";
            this.spRightStatistics.Statistics = new GALRARIX.StatisticsPanel.PlayerStatistics[] {
        playerStatistics1,
        playerStatistics2,
        playerStatistics3};
            this.spRightStatistics.TabIndex = 25;
            this.spRightStatistics.TabStop = false;
            // 
            // tsPossessionLeft
            // 
            this.tsPossessionLeft.BackColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsPossessionLeft.BorderColor = global::System.Drawing.Color.Black;
            this.tsPossessionLeft.BorderWidth = 0;
            this.tsPossessionLeft.Location = new global::System.Drawing.Point(6, 6);
            this.tsPossessionLeft.Name = "tsPossessionLeft";
            this.tsPossessionLeft.Size = new global::System.Drawing.Size(21, 21);
            this.tsPossessionLeft.TabIndex = 5;
            this.tsPossessionLeft.TabStop = false;
            this.tsPossessionLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
            // 
            // tsPossessionRight
            // 
            this.tsPossessionRight.BackColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.tsPossessionRight.BorderColor = global::System.Drawing.Color.Black;
            this.tsPossessionRight.BorderWidth = 0;
            this.tsPossessionRight.Location = new global::System.Drawing.Point(77, 6);
            this.tsPossessionRight.Name = "tsPossessionRight";
            this.tsPossessionRight.Size = new global::System.Drawing.Size(21, 21);
            this.tsPossessionRight.TabIndex = 7;
            this.tsPossessionRight.TabStop = false;
            this.tsPossessionRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
            // 
            // spLeftStatistics
            // 
            this.spLeftStatistics.BackColor = global::System.Drawing.Color.Transparent;
            this.spLeftStatistics.CondensePlayersToTop = true;
            this.spLeftStatistics.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.spLeftStatistics.FoulsColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.spLeftStatistics.FoulsHeaderText = "F";
            this.spLeftStatistics.FoulsMaxValue = 9L;
            this.spLeftStatistics.FoulsThresholdAmount = 5L;
            this.spLeftStatistics.FoulsThresholdColor = global::System.Drawing.Color.Red;
            this.spLeftStatistics.FoulsVisible = true;
            this.spLeftStatistics.HeaderFont = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spLeftStatistics.HeaderTextColor = global::System.Drawing.Color.Black;
            this.spLeftStatistics.ItemBackgroundColor = global::System.Drawing.Color.Black;
            this.spLeftStatistics.Location = new global::System.Drawing.Point(7, 142);
            this.spLeftStatistics.Name = "spLeftStatistics";
            this.spLeftStatistics.PlayerCount = 12L;
            this.spLeftStatistics.PlayerNameCharacterCount = 12L;
            this.spLeftStatistics.PlayerNameColor = global::System.Drawing.Color.White;
            this.spLeftStatistics.PlayerNameFont = new global::System.Drawing.Font("Arial", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spLeftStatistics.PlayerNameHeaderText = "Name";
            this.spLeftStatistics.PlayerNameVisible = true;
            this.spLeftStatistics.PlayerNumberColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.spLeftStatistics.PlayerNumberHeaderText = "#";
            this.spLeftStatistics.PlayerNumberMaxValue = 99L;
            this.spLeftStatistics.PlayerNumberVisible = true;
            this.spLeftStatistics.PointsColor = global::System.Drawing.Color.Red;
            this.spLeftStatistics.PointsHeaderText = "Pt";
            this.spLeftStatistics.PointsMaxValue = 99L;
            this.spLeftStatistics.PointsVisible = true;
            this.spLeftStatistics.Size = new global::System.Drawing.Size(335, 390);
            playerStatistics4.Fouls = "1";
            playerStatistics4.PlayerName = "Alex";
            playerStatistics4.PlayerNumber = "12";
            playerStatistics4.Points = "13";
            playerStatistics5.Fouls = "2";
            playerStatistics5.PlayerName = "SAMUEL REED";
            playerStatistics5.PlayerNumber = "23";
            playerStatistics5.Points = "24";
            playerStatistics6.Fouls = "3";
            playerStatistics6.PlayerName = "Chris";
            playerStatistics6.PlayerNumber = "34";
            playerStatistics6.Points = "35";
            this.spLeftStatistics.Statistics = new GALRARIX.StatisticsPanel.PlayerStatistics[] {
        playerStatistics4,
        playerStatistics5,
        playerStatistics6};
            this.spLeftStatistics.TabIndex = 4;
            this.spLeftStatistics.TabStop = false;
            // 
            // picTeamLogoLeft
            // 
            this.picTeamLogoLeft.BackColor = global::System.Drawing.Color.Transparent;
            this.picTeamLogoLeft.Location = new global::System.Drawing.Point(105, 0);
            this.picTeamLogoLeft.Margin = new global::System.Windows.Forms.Padding(0, 0, 6, 0);
            this.picTeamLogoLeft.Name = "picTeamLogoLeft";
            this.picTeamLogoLeft.Size = new global::System.Drawing.Size(125, 56);
            this.picTeamLogoLeft.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoLeft.TabIndex = 753;
            this.picTeamLogoLeft.TabStop = false;
            // 
            // lednLeftFouls
            // 
            this.lednLeftFouls.BackColor = global::System.Drawing.Color.Black;
            this.lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftFouls.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftFouls.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftFouls.FontSize = 36;
            this.lednLeftFouls.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftFouls.Location = new global::System.Drawing.Point(359, 488);
            this.lednLeftFouls.MaxValue = 19L;
            this.lednLeftFouls.Name = "lednLeftFouls";
            this.lednLeftFouls.PaddingHoriz = 5;
            this.lednLeftFouls.PaddingVertical = 4;
            this.lednLeftFouls.Size = new global::System.Drawing.Size(41, 44);
            this.lednLeftFouls.Spacing = 7;
            this.lednLeftFouls.TabIndex = 18;
            this.lednLeftFouls.Text = "19";
            // 
            // lednLeftTol
            // 
            this.lednLeftTol.BackColor = global::System.Drawing.Color.Black;
            this.lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftTol.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftTol.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftTol.FontSize = 36;
            this.lednLeftTol.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednLeftTol.Location = new global::System.Drawing.Point(432, 488);
            this.lednLeftTol.MaxValue = 9L;
            this.lednLeftTol.Name = "lednLeftTol";
            this.lednLeftTol.PaddingHoriz = 5;
            this.lednLeftTol.PaddingVertical = 4;
            this.lednLeftTol.Size = new global::System.Drawing.Size(30, 44);
            this.lednLeftTol.Spacing = 7;
            this.lednLeftTol.TabIndex = 20;
            this.lednLeftTol.Text = "9";
            // 
            // lblLeftFouls
            // 
            this.lblLeftFouls.BackColor = global::System.Drawing.Color.Transparent;
            this.lblLeftFouls.Font = new global::System.Drawing.Font("Arial", 13F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblLeftFouls.ForeColor = global::System.Drawing.Color.Black;
            this.lblLeftFouls.Location = new global::System.Drawing.Point(343, 462);
            this.lblLeftFouls.Name = "lblLeftFouls";
            this.lblLeftFouls.Size = new global::System.Drawing.Size(73, 23);
            this.lblLeftFouls.TabIndex = 17;
            this.lblLeftFouls.Text = "FOULS";
            this.lblLeftFouls.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftFouls.UseMnemonic = false;
            // 
            // lednLeftScore
            // 
            this.lednLeftScore.BackColor = global::System.Drawing.Color.Black;
            this.lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednLeftScore.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednLeftScore.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednLeftScore.FontSize = 55;
            this.lednLeftScore.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednLeftScore.Location = new global::System.Drawing.Point(359, 283);
            this.lednLeftScore.MaxValue = 199L;
            this.lednLeftScore.Name = "lednLeftScore";
            this.lednLeftScore.PaddingHoriz = 7;
            this.lednLeftScore.PaddingVertical = 6;
            this.lednLeftScore.Size = new global::System.Drawing.Size(105, 67);
            this.lednLeftScore.Spacing = 11;
            this.lednLeftScore.TabIndex = 9;
            this.lednLeftScore.Text = "199";
            // 
            // lblTeamNameLeft
            // 
            this.lblTeamNameLeft.BackColor = global::System.Drawing.Color.Transparent;
            this.lblTeamNameLeft.Font = new global::System.Drawing.Font("Arial", 36F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamNameLeft.ForeColor = global::System.Drawing.Color.Black;
            this.lblTeamNameLeft.Location = new global::System.Drawing.Point(7, 68);
            this.lblTeamNameLeft.Name = "lblTeamNameLeft";
            this.lblTeamNameLeft.Size = new global::System.Drawing.Size(335, 60);
            this.lblTeamNameLeft.TabIndex = 8;
            this.lblTeamNameLeft.Text = "Team 1gy";
            this.lblTeamNameLeft.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameLeft.UseMnemonic = false;
            // 
            // lednRightFouls
            // 
            this.lednRightFouls.BackColor = global::System.Drawing.Color.Black;
            this.lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightFouls.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightFouls.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightFouls.FontSize = 36;
            this.lednRightFouls.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightFouls.Location = new global::System.Drawing.Point(560, 488);
            this.lednRightFouls.MaxValue = 19L;
            this.lednRightFouls.Name = "lednRightFouls";
            this.lednRightFouls.PaddingHoriz = 5;
            this.lednRightFouls.PaddingVertical = 4;
            this.lednRightFouls.Size = new global::System.Drawing.Size(41, 44);
            this.lednRightFouls.Spacing = 7;
            this.lednRightFouls.TabIndex = 24;
            this.lednRightFouls.Text = "19";
            // 
            // lednRightTol
            // 
            this.lednRightTol.BackColor = global::System.Drawing.Color.Black;
            this.lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightTol.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightTol.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightTol.FontSize = 36;
            this.lednRightTol.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednRightTol.Location = new global::System.Drawing.Point(497, 488);
            this.lednRightTol.MaxValue = 9L;
            this.lednRightTol.Name = "lednRightTol";
            this.lednRightTol.PaddingHoriz = 5;
            this.lednRightTol.PaddingVertical = 4;
            this.lednRightTol.Size = new global::System.Drawing.Size(30, 44);
            this.lednRightTol.Spacing = 7;
            this.lednRightTol.TabIndex = 22;
            this.lednRightTol.Text = "9";
            // 
            // lblRightFouls
            // 
            this.lblRightFouls.BackColor = global::System.Drawing.Color.Transparent;
            this.lblRightFouls.Font = new global::System.Drawing.Font("Arial", 13F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblRightFouls.ForeColor = global::System.Drawing.Color.Black;
            this.lblRightFouls.Location = new global::System.Drawing.Point(544, 462);
            this.lblRightFouls.Name = "lblRightFouls";
            this.lblRightFouls.Size = new global::System.Drawing.Size(73, 23);
            this.lblRightFouls.TabIndex = 23;
            this.lblRightFouls.Text = "FOULS";
            this.lblRightFouls.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightFouls.UseMnemonic = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.BackColor = global::System.Drawing.Color.Transparent;
            this.lblPeriod.Font = new global::System.Drawing.Font("Arial", 14F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblPeriod.ForeColor = global::System.Drawing.Color.Black;
            this.lblPeriod.Location = new global::System.Drawing.Point(494, 362);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new global::System.Drawing.Size(105, 24);
            this.lblPeriod.TabIndex = 14;
            this.lblPeriod.Text = "PERIOD";
            this.lblPeriod.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPeriod.UseMnemonic = false;
            // 
            // lblShotClock
            // 
            this.lblShotClock.BackColor = global::System.Drawing.Color.Transparent;
            this.lblShotClock.Font = new global::System.Drawing.Font("Arial", 14F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblShotClock.ForeColor = global::System.Drawing.Color.Black;
            this.lblShotClock.Location = new global::System.Drawing.Point(344, 362);
            this.lblShotClock.Name = "lblShotClock";
            this.lblShotClock.Size = new global::System.Drawing.Size(138, 24);
            this.lblShotClock.TabIndex = 12;
            this.lblShotClock.Text = "SHOT CLOCK";
            this.lblShotClock.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblShotClock.UseMnemonic = false;
            // 
            // lednRightScore
            // 
            this.lednRightScore.BackColor = global::System.Drawing.Color.Black;
            this.lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednRightScore.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednRightScore.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednRightScore.FontSize = 55;
            this.lednRightScore.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lednRightScore.Location = new global::System.Drawing.Point(496, 283);
            this.lednRightScore.MaxValue = 199L;
            this.lednRightScore.Name = "lednRightScore";
            this.lednRightScore.PaddingHoriz = 7;
            this.lednRightScore.PaddingVertical = 6;
            this.lednRightScore.Size = new global::System.Drawing.Size(105, 67);
            this.lednRightScore.Spacing = 11;
            this.lednRightScore.TabIndex = 11;
            this.lednRightScore.Text = "199";
            // 
            // ledtMainClock
            // 
            this.ledtMainClock.BackColor = global::System.Drawing.Color.Black;
            this.ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtMainClock.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtMainClock.FontSize = 65;
            this.ledtMainClock.ForeColor = global::System.Drawing.Color.Red;
            this.ledtMainClock.Location = new global::System.Drawing.Point(375, 79);
            this.ledtMainClock.Name = "ledtMainClock";
            this.ledtMainClock.PaddingHoriz = 8;
            this.ledtMainClock.PaddingSeparator = 11;
            this.ledtMainClock.PaddingVertical = 7;
            this.ledtMainClock.Parts = new long[] {
        99,
        99};
            this.ledtMainClock.SeparatorColor = global::System.Drawing.Color.Red;
            this.ledtMainClock.ShowSeparators = true;
            this.ledtMainClock.Size = new global::System.Drawing.Size(211, 79);
            this.ledtMainClock.Spacing = 11;
            this.ledtMainClock.TabIndex = 2;
            this.ledtMainClock.Text = "23:45";
            this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // ledtShotClock
            // 
            this.ledtShotClock.BackColor = global::System.Drawing.Color.Black;
            this.ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtShotClock.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtShotClock.FontSize = 50;
            this.ledtShotClock.ForeColor = global::System.Drawing.Color.Red;
            this.ledtShotClock.Location = new global::System.Drawing.Point(370, 390);
            this.ledtShotClock.Name = "ledtShotClock";
            this.ledtShotClock.PaddingHoriz = 7;
            this.ledtShotClock.PaddingSeparator = 5;
            this.ledtShotClock.PaddingVertical = 6;
            this.ledtShotClock.Parts = new long[] {
        9,
        9};
            this.ledtShotClock.SeparatorColor = global::System.Drawing.Color.Red;
            this.ledtShotClock.ShowSeparators = true;
            this.ledtShotClock.Size = new global::System.Drawing.Size(86, 62);
            this.ledtShotClock.Spacing = 8;
            this.ledtShotClock.TabIndex = 13;
            this.ledtShotClock.Text = "3.6";
            this.ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
            // 
            // lednPeriod
            // 
            this.lednPeriod.BackColor = global::System.Drawing.Color.Black;
            this.lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednPeriod.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lednPeriod.FontDigitFont = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednPeriod.FontSize = 50;
            this.lednPeriod.ForeColor = global::System.Drawing.Color.FromArgb(0, 192, 0);
            this.lednPeriod.Location = new global::System.Drawing.Point(525, 390);
            this.lednPeriod.MaxValue = 9L;
            this.lednPeriod.Name = "lednPeriod";
            this.lednPeriod.PaddingHoriz = 7;
            this.lednPeriod.PaddingVertical = 6;
            this.lednPeriod.Size = new global::System.Drawing.Size(42, 62);
            this.lednPeriod.Spacing = 8;
            this.lednPeriod.TabIndex = 15;
            this.lednPeriod.Text = "9";
            // 
            // picScoreboardLogo
            // 
            this.picScoreboardLogo.BackColor = global::System.Drawing.Color.Transparent;
            this.picScoreboardLogo.Location = new global::System.Drawing.Point(343, 362);
            this.picScoreboardLogo.Name = "picScoreboardLogo";
            this.picScoreboardLogo.Size = new global::System.Drawing.Size(140, 90);
            this.picScoreboardLogo.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboardLogo.TabIndex = 736;
            this.picScoreboardLogo.TabStop = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.BackColor = global::System.Drawing.Color.Transparent;
            this.lblCreatedBy.Font = new global::System.Drawing.Font("Arial", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblCreatedBy.ForeColor = global::System.Drawing.Color.Black;
            this.lblCreatedBy.Location = new global::System.Drawing.Point(364, 174);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new global::System.Drawing.Size(232, 18);
            this.lblCreatedBy.TabIndex = 6;
            this.lblCreatedBy.Text = "www.sportsdisplay.example";
            this.lblCreatedBy.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // lblTeamNameRight
            // 
            this.lblTeamNameRight.BackColor = global::System.Drawing.Color.Transparent;
            this.lblTeamNameRight.Font = new global::System.Drawing.Font("Arial", 36F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamNameRight.ForeColor = global::System.Drawing.Color.Black;
            this.lblTeamNameRight.Location = new global::System.Drawing.Point(618, 68);
            this.lblTeamNameRight.Name = "lblTeamNameRight";
            this.lblTeamNameRight.Size = new global::System.Drawing.Size(335, 60);
            this.lblTeamNameRight.TabIndex = 10;
            this.lblTeamNameRight.Text = "Team 2 N";
            this.lblTeamNameRight.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameRight.UseMnemonic = false;
            // 
            // picTeamLogoRight
            // 
            this.picTeamLogoRight.BackColor = global::System.Drawing.Color.Transparent;
            this.picTeamLogoRight.Location = new global::System.Drawing.Point(716, 0);
            this.picTeamLogoRight.Margin = new global::System.Windows.Forms.Padding(6, 0, 0, 0);
            this.picTeamLogoRight.Name = "picTeamLogoRight";
            this.picTeamLogoRight.Size = new global::System.Drawing.Size(125, 56);
            this.picTeamLogoRight.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoRight.TabIndex = 734;
            this.picTeamLogoRight.TabStop = false;
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new global::System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new global::System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
        this.shpMainClockBorder});
            this.ShapeContainer1.Size = new global::System.Drawing.Size(960, 540);
            this.ShapeContainer1.TabIndex = 2;
            this.ShapeContainer1.TabStop = false;
            // 
            // shpMainClockBorder
            // 
            this.shpMainClockBorder.BorderColor = global::System.Drawing.Color.Black;
            this.shpMainClockBorder.BorderWidth = 6;
            this.shpMainClockBorder.FillColor = global::System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Location = new global::System.Drawing.Point(366, 71);
            this.shpMainClockBorder.Name = "shpMainClockBorder";
            this.shpMainClockBorder.SelectionColor = global::System.Drawing.Color.Transparent;
            this.shpMainClockBorder.Size = new global::System.Drawing.Size(227, 95);
            // 
            // cdTopDisplayContent
            // 
            this.cdTopDisplayContent.AllowMessageWordWrap = false;
            this.cdTopDisplayContent.BackColor = global::System.Drawing.Color.Transparent;
            this.cdTopDisplayContent.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.cdTopDisplayContent.Location = new global::System.Drawing.Point(236, 0);
            this.cdTopDisplayContent.Margin = new global::System.Windows.Forms.Padding(0);
            this.cdTopDisplayContent.MessageFont = new global::System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cdTopDisplayContent.Name = "cdTopDisplayContent";
            this.cdTopDisplayContent.Options = null;
            this.cdTopDisplayContent.Size = new global::System.Drawing.Size(474, 56);
            this.cdTopDisplayContent.TabIndex = 0;
            this.cdTopDisplayContent.TabStop = false;
            // 
            // ctlHighlight
            // 
            this.ctlHighlight.BackColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.ctlHighlight.HideHighlight = false;
            this.ctlHighlight.Location = new global::System.Drawing.Point(581, 406);
            this.ctlHighlight.Name = "ctlHighlight";
            this.ctlHighlight.Size = new global::System.Drawing.Size(30, 22);
            this.ctlHighlight.TabIndex = 16;
            this.ctlHighlight.TabStop = false;
            this.ctlHighlight.Thickness = 3L;
            this.ctlHighlight.ThicknessProportion = 1F;
            // 
            // lblLeftSingleBonus
            // 
            this.lblLeftSingleBonus.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftSingleBonus.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblLeftSingleBonus.Location = new global::System.Drawing.Point(42, 2);
            this.lblLeftSingleBonus.Name = "lblLeftSingleBonus";
            this.lblLeftSingleBonus.Size = new global::System.Drawing.Size(30, 29);
            this.lblLeftSingleBonus.TabIndex = 761;
            this.lblLeftSingleBonus.Text = "B";
            this.lblLeftSingleBonus.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftSingleBonus.UseMnemonic = false;
            // 
            // lblLeftDoubleBonus
            // 
            this.lblLeftDoubleBonus.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftDoubleBonus.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblLeftDoubleBonus.Location = new global::System.Drawing.Point(71, 2);
            this.lblLeftDoubleBonus.Name = "lblLeftDoubleBonus";
            this.lblLeftDoubleBonus.Size = new global::System.Drawing.Size(30, 29);
            this.lblLeftDoubleBonus.TabIndex = 762;
            this.lblLeftDoubleBonus.Text = "B";
            this.lblLeftDoubleBonus.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftDoubleBonus.UseMnemonic = false;
            // 
            // lblRightSingleBonus
            // 
            this.lblRightSingleBonus.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightSingleBonus.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblRightSingleBonus.Location = new global::System.Drawing.Point(32, 2);
            this.lblRightSingleBonus.Name = "lblRightSingleBonus";
            this.lblRightSingleBonus.Size = new global::System.Drawing.Size(30, 29);
            this.lblRightSingleBonus.TabIndex = 764;
            this.lblRightSingleBonus.Text = "B";
            this.lblRightSingleBonus.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightSingleBonus.UseMnemonic = false;
            // 
            // lblRightDoubleBonus
            // 
            this.lblRightDoubleBonus.Font = new global::System.Drawing.Font("Arial", 18F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRightDoubleBonus.ForeColor = global::System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblRightDoubleBonus.Location = new global::System.Drawing.Point(3, 2);
            this.lblRightDoubleBonus.Name = "lblRightDoubleBonus";
            this.lblRightDoubleBonus.Size = new global::System.Drawing.Size(30, 29);
            this.lblRightDoubleBonus.TabIndex = 763;
            this.lblRightDoubleBonus.Text = "B";
            this.lblRightDoubleBonus.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightDoubleBonus.UseMnemonic = false;
            // 
            // lblLeftScore
            // 
            this.lblLeftScore.BackColor = global::System.Drawing.Color.Transparent;
            this.lblLeftScore.Font = new global::System.Drawing.Font("Arial", 16F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblLeftScore.ForeColor = global::System.Drawing.Color.Black;
            this.lblLeftScore.Location = new global::System.Drawing.Point(342, 248);
            this.lblLeftScore.Name = "lblLeftScore";
            this.lblLeftScore.Size = new global::System.Drawing.Size(138, 32);
            this.lblLeftScore.TabIndex = 765;
            this.lblLeftScore.Text = "SCORE";
            this.lblLeftScore.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftScore.UseMnemonic = false;
            // 
            // lblRightScore
            // 
            this.lblRightScore.BackColor = global::System.Drawing.Color.Transparent;
            this.lblRightScore.Font = new global::System.Drawing.Font("Arial", 16F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Underline))));
            this.lblRightScore.ForeColor = global::System.Drawing.Color.Black;
            this.lblRightScore.Location = new global::System.Drawing.Point(479, 248);
            this.lblRightScore.Name = "lblRightScore";
            this.lblRightScore.Size = new global::System.Drawing.Size(138, 32);
            this.lblRightScore.TabIndex = 766;
            this.lblRightScore.Text = "SCORE";
            this.lblRightScore.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRightScore.UseMnemonic = false;
            // 
            // pnlLeftIndicators
            // 
            this.pnlLeftIndicators.BackColor = global::System.Drawing.Color.Black;
            this.pnlLeftIndicators.Controls.Add(this.tsPossessionLeft);
            this.pnlLeftIndicators.Controls.Add(this.lblLeftSingleBonus);
            this.pnlLeftIndicators.Controls.Add(this.lblLeftDoubleBonus);
            this.pnlLeftIndicators.Location = new global::System.Drawing.Point(364, 202);
            this.pnlLeftIndicators.Name = "pnlLeftIndicators";
            this.pnlLeftIndicators.Size = new global::System.Drawing.Size(104, 33);
            this.pnlLeftIndicators.TabIndex = 767;
            // 
            // pnlRightIndicators
            // 
            this.pnlRightIndicators.BackColor = global::System.Drawing.Color.Black;
            this.pnlRightIndicators.Controls.Add(this.lblRightDoubleBonus);
            this.pnlRightIndicators.Controls.Add(this.tsPossessionRight);
            this.pnlRightIndicators.Controls.Add(this.lblRightSingleBonus);
            this.pnlRightIndicators.Location = new global::System.Drawing.Point(493, 202);
            this.pnlRightIndicators.Name = "pnlRightIndicators";
            this.pnlRightIndicators.Size = new global::System.Drawing.Size(104, 33);
            this.pnlRightIndicators.TabIndex = 768;
            // 
            // tlpTop
            // 
            this.tlpTop.ColumnCount = 5;
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tlpTop.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tlpTop.Controls.Add(this.cdTopDisplayContent, 2, 0);
            this.tlpTop.Controls.Add(this.picTeamLogoLeft, 1, 0);
            this.tlpTop.Controls.Add(this.picTeamLogoRight, 3, 0);
            this.tlpTop.Controls.Add(this.picPictureTopRightPicture, 4, 0);
            this.tlpTop.Controls.Add(this.picPictureTopLeftPicture, 0, 0);
            this.tlpTop.Location = new global::System.Drawing.Point(7, 7);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.RowCount = 1;
            this.tlpTop.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTop.Size = new global::System.Drawing.Size(946, 56);
            this.tlpTop.TabIndex = 0;
            // 
            // DisplayScreenWithStatsAllPlayers
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlpTop);
            this.Controls.Add(this.pnlRightIndicators);
            this.Controls.Add(this.pnlLeftIndicators);
            this.Controls.Add(this.lblLeftScore);
            this.Controls.Add(this.lblRightScore);
            this.Controls.Add(this.ctlHighlight);
            this.Controls.Add(this.lblLeftTimeoutsLeft);
            this.Controls.Add(this.lblRightTimeoutsLeft);
            this.Controls.Add(this.spRightStatistics);
            this.Controls.Add(this.spLeftStatistics);
            this.Controls.Add(this.lednLeftFouls);
            this.Controls.Add(this.lednLeftTol);
            this.Controls.Add(this.lblLeftFouls);
            this.Controls.Add(this.lednLeftScore);
            this.Controls.Add(this.lblTeamNameLeft);
            this.Controls.Add(this.lednRightFouls);
            this.Controls.Add(this.lednRightTol);
            this.Controls.Add(this.lblRightFouls);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblShotClock);
            this.Controls.Add(this.lednRightScore);
            this.Controls.Add(this.ledtMainClock);
            this.Controls.Add(this.ledtShotClock);
            this.Controls.Add(this.lednPeriod);
            this.Controls.Add(this.picScoreboardLogo);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.lblTeamNameRight);
            this.Controls.Add(this.ShapeContainer1);
            this.DoubleBuffered = true;
            this.Name = "DisplayScreenWithStatsAllPlayers";
            this.Size = new global::System.Drawing.Size(960, 540);
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopRightPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPictureTopLeftPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRightStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLeftStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboardLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoRight)).EndInit();
            this.pnlLeftIndicators.ResumeLayout(false);
            this.pnlRightIndicators.ResumeLayout(false);
            this.tlpTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        internal virtual System.Windows.Forms.Label lblLeftTimeoutsLeft
        {
            get
            {
                return _lblLeftTimeoutsLeft;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftTimeoutsLeft = value;
            }
        }
        private global::System.Windows.Forms.Label _lblLeftTimeoutsLeft;

        internal virtual System.Windows.Forms.Label lblRightTimeoutsLeft
        {
            get
            {
                return _lblRightTimeoutsLeft;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightTimeoutsLeft = value;
            }
        }
        private global::System.Windows.Forms.Label _lblRightTimeoutsLeft;

        internal virtual System.Windows.Forms.PictureBox picPictureTopRightPicture
        {
            get
            {
                return _picPictureTopRightPicture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopRightPicture = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picPictureTopRightPicture;

        internal virtual System.Windows.Forms.PictureBox picPictureTopLeftPicture
        {
            get
            {
                return _picPictureTopLeftPicture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picPictureTopLeftPicture = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picPictureTopLeftPicture;

        internal virtual GALRARIX.StatisticsPanel.StatisticsPanel spRightStatistics
        {
            get
            {
                return _spRightStatistics;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _spRightStatistics = value;
            }
        }
        private GALRARIX.StatisticsPanel.StatisticsPanel _spRightStatistics;

        internal virtual GALRARIX.Common.TriangleShape tsPossessionLeft
        {
            get
            {
                return _tsPossessionLeft;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.tsPossessionLeft_Click;
                if (_tsPossessionLeft != null)
                {
                    _tsPossessionLeft.Click -= handler;
                }
                _tsPossessionLeft = value;
                if (_tsPossessionLeft != null)
                {
                    _tsPossessionLeft.Click += handler;
                }
            }
        }
        private GALRARIX.Common.TriangleShape _tsPossessionLeft;

        internal virtual GALRARIX.Common.TriangleShape tsPossessionRight
        {
            get
            {
                return _tsPossessionRight;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.tsPossessionRight_Click;
                if (_tsPossessionRight != null)
                {
                    _tsPossessionRight.Click -= handler;
                }
                _tsPossessionRight = value;
                if (_tsPossessionRight != null)
                {
                    _tsPossessionRight.Click += handler;
                }
            }
        }
        private GALRARIX.Common.TriangleShape _tsPossessionRight;

        internal virtual GALRARIX.StatisticsPanel.StatisticsPanel spLeftStatistics
        {
            get
            {
                return _spLeftStatistics;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _spLeftStatistics = value;
            }
        }
        private GALRARIX.StatisticsPanel.StatisticsPanel _spLeftStatistics;

        internal virtual System.Windows.Forms.PictureBox picTeamLogoLeft
        {
            get
            {
                return _picTeamLogoLeft;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoLeft = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picTeamLogoLeft;

        internal virtual GALRARIX.LED.LEDNumber lednLeftFouls
        {
            get
            {
                return _lednLeftFouls;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednLeftFouls != null)
                {
                    _lednLeftFouls.Leave -= handler;
                    _lednLeftFouls.Enter -= handler2;
                }
                _lednLeftFouls = value;
                if (_lednLeftFouls != null)
                {
                    _lednLeftFouls.Leave += handler;
                    _lednLeftFouls.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednLeftFouls;

        internal virtual GALRARIX.LED.LEDNumber lednLeftTol
        {
            get
            {
                return _lednLeftTol;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednLeftTol != null)
                {
                    _lednLeftTol.Leave -= handler;
                    _lednLeftTol.Enter -= handler2;
                }
                _lednLeftTol = value;
                if (_lednLeftTol != null)
                {
                    _lednLeftTol.Leave += handler;
                    _lednLeftTol.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednLeftTol;

        internal virtual System.Windows.Forms.Label lblLeftFouls
        {
            get
            {
                return _lblLeftFouls;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftFouls = value;
            }
        }
        private global::System.Windows.Forms.Label _lblLeftFouls;

        internal virtual GALRARIX.LED.LEDNumber lednLeftScore
        {
            get
            {
                return _lednLeftScore;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave -= handler;
                    _lednLeftScore.Enter -= handler2;
                }
                _lednLeftScore = value;
                if (_lednLeftScore != null)
                {
                    _lednLeftScore.Leave += handler;
                    _lednLeftScore.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednLeftScore;

        internal virtual System.Windows.Forms.Label lblTeamNameLeft
        {
            get
            {
                return _lblTeamNameLeft;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameLeft = value;
            }
        }
        private global::System.Windows.Forms.Label _lblTeamNameLeft;

        internal virtual GALRARIX.LED.LEDNumber lednRightFouls
        {
            get
            {
                return _lednRightFouls;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednRightFouls != null)
                {
                    _lednRightFouls.Leave -= handler;
                    _lednRightFouls.Enter -= handler2;
                }
                _lednRightFouls = value;
                if (_lednRightFouls != null)
                {
                    _lednRightFouls.Leave += handler;
                    _lednRightFouls.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednRightFouls;

        internal virtual GALRARIX.LED.LEDNumber lednRightTol
        {
            get
            {
                return _lednRightTol;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednRightTol != null)
                {
                    _lednRightTol.Leave -= handler;
                    _lednRightTol.Enter -= handler2;
                }
                _lednRightTol = value;
                if (_lednRightTol != null)
                {
                    _lednRightTol.Leave += handler;
                    _lednRightTol.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednRightTol;

        internal virtual System.Windows.Forms.Label lblRightFouls
        {
            get
            {
                return _lblRightFouls;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightFouls = value;
            }
        }
        private global::System.Windows.Forms.Label _lblRightFouls;

        internal virtual System.Windows.Forms.Label lblPeriod
        {
            get
            {
                return _lblPeriod;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblPeriod = value;
            }
        }
        private global::System.Windows.Forms.Label _lblPeriod;

        internal virtual System.Windows.Forms.Label lblShotClock
        {
            get
            {
                return _lblShotClock;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblShotClock = value;
            }
        }
        private global::System.Windows.Forms.Label _lblShotClock;

        internal virtual GALRARIX.LED.LEDNumber lednRightScore
        {
            get
            {
                return _lednRightScore;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave -= handler;
                    _lednRightScore.Enter -= handler2;
                }
                _lednRightScore = value;
                if (_lednRightScore != null)
                {
                    _lednRightScore.Leave += handler;
                    _lednRightScore.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednRightScore;

        internal virtual GALRARIX.LED.LEDTime ledtMainClock
        {
            get
            {
                return _ledtMainClock;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave -= handler;
                    _ledtMainClock.Enter -= handler2;
                }
                _ledtMainClock = value;
                if (_ledtMainClock != null)
                {
                    _ledtMainClock.Leave += handler;
                    _ledtMainClock.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDTime _ledtMainClock;

        internal virtual GALRARIX.LED.LEDTime ledtShotClock
        {
            get
            {
                return _ledtShotClock;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave -= handler;
                    _ledtShotClock.Enter -= handler2;
                }
                _ledtShotClock = value;
                if (_ledtShotClock != null)
                {
                    _ledtShotClock.Leave += handler;
                    _ledtShotClock.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDTime _ledtShotClock;

        internal virtual GALRARIX.LED.LEDNumber lednPeriod
        {
            get
            {
                return _lednPeriod;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.HighlightElement_Leave;
                global::System.EventHandler handler2 = this.HighlightElement_Enter;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave -= handler;
                    _lednPeriod.Enter -= handler2;
                }
                _lednPeriod = value;
                if (_lednPeriod != null)
                {
                    _lednPeriod.Leave += handler;
                    _lednPeriod.Enter += handler2;
                }
            }
        }
        private GALRARIX.LED.LEDNumber _lednPeriod;

        internal virtual System.Windows.Forms.PictureBox picScoreboardLogo
        {
            get
            {
                return _picScoreboardLogo;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogo = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picScoreboardLogo;

        internal virtual System.Windows.Forms.Label lblCreatedBy
        {
            get
            {
                return _lblCreatedBy;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.lblCreatedBy_Click;
                if (_lblCreatedBy != null)
                {
                    _lblCreatedBy.Click -= handler;
                }
                _lblCreatedBy = value;
                if (_lblCreatedBy != null)
                {
                    _lblCreatedBy.Click += handler;
                }
            }
        }
        private global::System.Windows.Forms.Label _lblCreatedBy;

        internal virtual System.Windows.Forms.Label lblTeamNameRight
        {
            get
            {
                return _lblTeamNameRight;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTeamNameRight = value;
            }
        }
        private global::System.Windows.Forms.Label _lblTeamNameRight;

        internal virtual System.Windows.Forms.PictureBox picTeamLogoRight
        {
            get
            {
                return _picTeamLogoRight;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTeamLogoRight = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _picTeamLogoRight;

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            get
            {
                return _ShapeContainer1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;

        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpMainClockBorder
        {
            get
            {
                return _shpMainClockBorder;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _shpMainClockBorder = value;
            }
        }
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpMainClockBorder;

        internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent
        {
            get
            {
                return _cdTopDisplayContent;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }
        private GALRARIX.Common.ContentDisplay _cdTopDisplayContent;

        internal virtual GALRARIX.Common.Highlight ctlHighlight
        {
            get
            {
                return _ctlHighlight;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }
        private GALRARIX.Common.Highlight _ctlHighlight;

        internal virtual System.Windows.Forms.Label lblLeftSingleBonus
        {
            get
            {
                return _lblLeftSingleBonus;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftSingleBonus = value;
            }
        }
        private global::System.Windows.Forms.Label _lblLeftSingleBonus;

        internal virtual System.Windows.Forms.Label lblLeftDoubleBonus
        {
            get
            {
                return _lblLeftDoubleBonus;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftDoubleBonus = value;
            }
        }
        private global::System.Windows.Forms.Label _lblLeftDoubleBonus;

        internal virtual System.Windows.Forms.Label lblRightSingleBonus
        {
            get
            {
                return _lblRightSingleBonus;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightSingleBonus = value;
            }
        }
        private global::System.Windows.Forms.Label _lblRightSingleBonus;

        internal virtual System.Windows.Forms.Label lblRightDoubleBonus
        {
            get
            {
                return _lblRightDoubleBonus;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightDoubleBonus = value;
            }
        }
        private global::System.Windows.Forms.Label _lblRightDoubleBonus;

        internal virtual System.Windows.Forms.Label lblLeftScore
        {
            get
            {
                return _lblLeftScore;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLeftScore = value;
            }
        }
        private global::System.Windows.Forms.Label _lblLeftScore;

        internal virtual System.Windows.Forms.Label lblRightScore
        {
            get
            {
                return _lblRightScore;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRightScore = value;
            }
        }
        private global::System.Windows.Forms.Label _lblRightScore;

        internal virtual System.Windows.Forms.Panel pnlLeftIndicators
        {
            get
            {
                return _pnlLeftIndicators;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlLeftIndicators = value;
            }
        }
        private global::System.Windows.Forms.Panel _pnlLeftIndicators;

        internal virtual System.Windows.Forms.Panel pnlRightIndicators
        {
            get
            {
                return _pnlRightIndicators;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlRightIndicators = value;
            }
        }
        private global::System.Windows.Forms.Panel _pnlRightIndicators;

        internal virtual System.Windows.Forms.TableLayoutPanel tlpTop
        {
            get
            {
                return _tlpTop;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _tlpTop = value;
            }
        }
        private global::System.Windows.Forms.TableLayoutPanel _tlpTop;

        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }
        private GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;

        private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler
        {
            get
            {
                return _m_oShotClockTimeHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockTimeHandler = value;
            }
        }
        private GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
        {
            get
            {
                return _m_oLeftScoreHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler obj = new GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler(m_oLeftScoreHandler_ValueSet );
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler obj2 = new GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler(m_oLeftScoreHandler_ValueCleared );
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler obj3 = new GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler(m_oLeftScoreHandler_ValueChange );
                if (_m_oLeftScoreHandler != null)
                {
                    _m_oLeftScoreHandler.ValueSet -= obj;
                    _m_oLeftScoreHandler.ValueCleared -= obj2;
                    _m_oLeftScoreHandler.ValueChange -= obj3;
                }
                _m_oLeftScoreHandler = value;
                if (_m_oLeftScoreHandler != null)
                {
                    _m_oLeftScoreHandler.ValueSet += obj;
                    _m_oLeftScoreHandler.ValueCleared += obj2;
                    _m_oLeftScoreHandler.ValueChange += obj3;
                }
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oLeftFoulsHandler
        {
            get
            {
                return _m_oLeftFoulsHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler obj = new GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler(m_oLeftFoulsHandler_ValueSet );
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler obj2 = new GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler(m_oLeftFoulsHandler_ValueCleared );
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler obj3 = new GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler(m_oLeftFoulsHandler_ValueChange );
                if (_m_oLeftFoulsHandler != null)
                {
                    _m_oLeftFoulsHandler.ValueSet -= obj;
                    _m_oLeftFoulsHandler.ValueCleared -= obj2;
                    _m_oLeftFoulsHandler.ValueChange -= obj3;
                }
                _m_oLeftFoulsHandler = value;
                if (_m_oLeftFoulsHandler != null)
                {
                    _m_oLeftFoulsHandler.ValueSet += obj;
                    _m_oLeftFoulsHandler.ValueCleared += obj2;
                    _m_oLeftFoulsHandler.ValueChange += obj3;
                }
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftFoulsHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oLeftTolHandler
        {
            get
            {
                return _m_oLeftTolHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftTolHandler = value;
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oLeftTolHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
        {
            get
            {
                return _m_oRightScoreHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler obj = new GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler(m_oRightScoreHandler_ValueChange );
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler obj2 = new GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler(m_oRightScoreHandler_ValueSet );
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler obj3 = new GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler(m_oRightScoreHandler_ValueCleared );
                if (_m_oRightScoreHandler != null)
                {
                    _m_oRightScoreHandler.ValueChange -= obj;
                    _m_oRightScoreHandler.ValueSet -= obj2;
                    _m_oRightScoreHandler.ValueCleared -= obj3;
                }
                _m_oRightScoreHandler = value;
                if (_m_oRightScoreHandler != null)
                {
                    _m_oRightScoreHandler.ValueChange += obj;
                    _m_oRightScoreHandler.ValueSet += obj2;
                    _m_oRightScoreHandler.ValueCleared += obj3;
                }
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oRightFoulsHandler
        {
            get
            {
                return _m_oRightFoulsHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler obj = new GALRARIX.NumberComponents.NumberHandler.ValueSetEventHandler(m_oRightFoulsHandler_ValueSet );
                GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler obj2 = new GALRARIX.NumberComponents.NumberHandler.ValueClearedEventHandler(m_oRightFoulsHandler_ValueCleared );
                GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler obj3 = new GALRARIX.NumberComponents.NumberHandler.ValueChangeEventHandler(m_oRightFoulsHandler_ValueChange );
                if (_m_oRightFoulsHandler != null)
                {
                    _m_oRightFoulsHandler.ValueSet -= obj;
                    _m_oRightFoulsHandler.ValueCleared -= obj2;
                    _m_oRightFoulsHandler.ValueChange -= obj3;
                }
                _m_oRightFoulsHandler = value;
                if (_m_oRightFoulsHandler != null)
                {
                    _m_oRightFoulsHandler.ValueSet += obj;
                    _m_oRightFoulsHandler.ValueCleared += obj2;
                    _m_oRightFoulsHandler.ValueChange += obj3;
                }
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oRightFoulsHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oRightTolHandler
        {
            get
            {
                return _m_oRightTolHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightTolHandler = value;
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oRightTolHandler;

        private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler
        {
            get
            {
                return _m_oPeriodHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriodHandler = value;
            }
        }
        private GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;

        private GALRARIX.PossessionComponents.PossessionHandler m_oGamePossessionHandler
        {
            get
            {
                return _m_oGamePossessionHandler;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler obj = new GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler(m_oGamePossessionHandler_UpdateDisplay );
                GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler obj2 = new GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler(m_oGamePossessionHandler_ValueChanged );
                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay -= obj;
                    _m_oGamePossessionHandler.ValueChanged -= obj2;
                }
                _m_oGamePossessionHandler = value;
                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay += obj;
                    _m_oGamePossessionHandler.ValueChanged += obj2;
                }
            }
        }
        private GALRARIX.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;

        private TeamPlayerStatistics.ExternalController m_oTeam1PlayerStatisticsController
        {
            get
            {
                return _m_oTeam1PlayerStatisticsController;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler obj = new TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler(m_oTeam1PlayerStatisticsController_StatisticsChanged );
                if (_m_oTeam1PlayerStatisticsController != null)
                {
                    _m_oTeam1PlayerStatisticsController.StatisticsChanged -= obj;
                }
                _m_oTeam1PlayerStatisticsController = value;
                if (_m_oTeam1PlayerStatisticsController != null)
                {
                    _m_oTeam1PlayerStatisticsController.StatisticsChanged += obj;
                }
            }
        }
        private TeamPlayerStatistics.ExternalController _m_oTeam1PlayerStatisticsController;

        private TeamPlayerStatistics.ExternalController m_oTeam2PlayerStatisticsController
        {
            get
            {
                return _m_oTeam2PlayerStatisticsController;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler obj = new TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler(m_oTeam2PlayerStatisticsController_StatisticsChanged );
                if (_m_oTeam2PlayerStatisticsController != null)
                {
                    _m_oTeam2PlayerStatisticsController.StatisticsChanged -= obj;
                }
                _m_oTeam2PlayerStatisticsController = value;
                if (_m_oTeam2PlayerStatisticsController != null)
                {
                    _m_oTeam2PlayerStatisticsController.StatisticsChanged += obj;
                }
            }
        }
        private TeamPlayerStatistics.ExternalController _m_oTeam2PlayerStatisticsController;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher
        {
            get
            {
                return _m_oTeam1SingleBonusWatcher;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam1SingleBonusWatcher_DataChanged );
                if (_m_oTeam1SingleBonusWatcher != null)
                {
                    _m_oTeam1SingleBonusWatcher.DataChanged -= obj;
                }
                _m_oTeam1SingleBonusWatcher = value;
                if (_m_oTeam1SingleBonusWatcher != null)
                {
                    _m_oTeam1SingleBonusWatcher.DataChanged += obj;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher
        {
            get
            {
                return _m_oTeam1DoubleBonusWatcher;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam1DoubleBonusWatcher_DataChanged );
                if (_m_oTeam1DoubleBonusWatcher != null)
                {
                    _m_oTeam1DoubleBonusWatcher.DataChanged -= obj;
                }
                _m_oTeam1DoubleBonusWatcher = value;
                if (_m_oTeam1DoubleBonusWatcher != null)
                {
                    _m_oTeam1DoubleBonusWatcher.DataChanged += obj;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher
        {
            get
            {
                return _m_oTeam2SingleBonusWatcher;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam2SingleBonusWatcher_DataChanged );
                if (_m_oTeam2SingleBonusWatcher != null)
                {
                    _m_oTeam2SingleBonusWatcher.DataChanged -= obj;
                }
                _m_oTeam2SingleBonusWatcher = value;
                if (_m_oTeam2SingleBonusWatcher != null)
                {
                    _m_oTeam2SingleBonusWatcher.DataChanged += obj;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher
        {
            get
            {
                return _m_oTeam2DoubleBonusWatcher;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler obj = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oTeam2DoubleBonusWatcher_DataChanged );
                if (_m_oTeam2DoubleBonusWatcher != null)
                {
                    _m_oTeam2DoubleBonusWatcher.DataChanged -= obj;
                }
                _m_oTeam2DoubleBonusWatcher = value;
                if (_m_oTeam2DoubleBonusWatcher != null)
                {
                    _m_oTeam2DoubleBonusWatcher.DataChanged += obj;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler obj = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler(m_oCreatedByWatcher_DataChanged );
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged -= obj;
                }
                _m_oCreatedByWatcher = value;
                if (_m_oCreatedByWatcher != null)
                {
                    _m_oCreatedByWatcher.DataChanged += obj;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
    }
}
