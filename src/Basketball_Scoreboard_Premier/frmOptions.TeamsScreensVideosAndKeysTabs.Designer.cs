namespace Basketball_Scoreboard_Premier
{
    using Microsoft.VisualBasic.CompilerServices;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    internal partial class frmOptions : Form
    {
        [DebuggerStepThrough()]
        private void InitializeTeamsScreensVideosAndKeysTabs()
        {
            // 
            // tsShowTenthsOfSecondOnShotClockBelowTime
            // 
            this.tsShowTenthsOfSecondOnShotClockBelowTime.Size = new System.Drawing.Size(65, 20);
            this.tsShowTenthsOfSecondOnShotClockBelowTime.TabIndex = 6;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.Time = System.TimeSpan.Parse("00:00:00");
            this.tsShowTenthsOfSecondOnShotClockBelowTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.TimeLabel = "";
            // 
            // chkStartShotClockWhenPeriodClockStarts
            // 
            this.chkStartShotClockWhenPeriodClockStarts.AutoSize = true;
            this.chkStartShotClockWhenPeriodClockStarts.Location = new System.Drawing.Point(52, 98);
            this.chkStartShotClockWhenPeriodClockStarts.Name = "chkStartShotClockWhenPeriodClockStarts";
            this.chkStartShotClockWhenPeriodClockStarts.Size = new System.Drawing.Size(211, 17);
            this.chkStartShotClockWhenPeriodClockStarts.TabIndex = 3;
            this.chkStartShotClockWhenPeriodClockStarts.Text = "Start shot clock when period time starts";
            this.chkStartShotClockWhenPeriodClockStarts.UseVisualStyleBackColor = true;
            // 
            // pnlShotClockDisplayScreenShows
            // 
            this.pnlShotClockDisplayScreenShows.AutoSize = true;
            this.pnlShotClockDisplayScreenShows.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlShotClockDisplayScreenShows.Controls.Add(this.lblShotClockDisplayScreenShows);
            this.pnlShotClockDisplayScreenShows.Controls.Add(this.rbShotClockDisplayScreenShowsShotClock);
            this.pnlShotClockDisplayScreenShows.Controls.Add(this.rbShotClockDisplayScreenShowsScoreboardLogo);
            this.pnlShotClockDisplayScreenShows.Location = new System.Drawing.Point(52, 36);
            this.pnlShotClockDisplayScreenShows.Name = "pnlShotClockDisplayScreenShows";
            this.pnlShotClockDisplayScreenShows.Size = new System.Drawing.Size(130, 59);
            this.pnlShotClockDisplayScreenShows.TabIndex = 2;
            // 
            // lblShotClockDisplayScreenShows
            // 
            this.lblShotClockDisplayScreenShows.AutoSize = true;
            this.lblShotClockDisplayScreenShows.Location = new System.Drawing.Point(0, 0);
            this.lblShotClockDisplayScreenShows.Name = "lblShotClockDisplayScreenShows";
            this.lblShotClockDisplayScreenShows.Size = new System.Drawing.Size(114, 13);
            this.lblShotClockDisplayScreenShows.TabIndex = 0;
            this.lblShotClockDisplayScreenShows.Text = "Display Screen shows:";
            // 
            // rbShotClockDisplayScreenShowsShotClock
            // 
            this.rbShotClockDisplayScreenShowsShotClock.AutoSize = true;
            this.rbShotClockDisplayScreenShowsShotClock.Location = new System.Drawing.Point(24, 16);
            this.rbShotClockDisplayScreenShowsShotClock.Name = "rbShotClockDisplayScreenShowsShotClock";
            this.rbShotClockDisplayScreenShowsShotClock.Size = new System.Drawing.Size(76, 17);
            this.rbShotClockDisplayScreenShowsShotClock.TabIndex = 1;
            this.rbShotClockDisplayScreenShowsShotClock.Text = "Shot clock";
            this.rbShotClockDisplayScreenShowsShotClock.UseVisualStyleBackColor = true;
            // 
            // rbShotClockDisplayScreenShowsScoreboardLogo
            // 
            this.rbShotClockDisplayScreenShowsScoreboardLogo.AutoSize = true;
            this.rbShotClockDisplayScreenShowsScoreboardLogo.Location = new System.Drawing.Point(24, 39);
            this.rbShotClockDisplayScreenShowsScoreboardLogo.Name = "rbShotClockDisplayScreenShowsScoreboardLogo";
            this.rbShotClockDisplayScreenShowsScoreboardLogo.Size = new System.Drawing.Size(103, 17);
            this.rbShotClockDisplayScreenShowsScoreboardLogo.TabIndex = 2;
            this.rbShotClockDisplayScreenShowsScoreboardLogo.Text = "Scoreboard logo";
            this.rbShotClockDisplayScreenShowsScoreboardLogo.UseVisualStyleBackColor = true;
            // 
            // lblUseShotClock
            // 
            this.lblUseShotClock.AutoSize = true;
            this.lblUseShotClock.Location = new System.Drawing.Point(0, 0);
            this.lblUseShotClock.Name = "lblUseShotClock";
            this.lblUseShotClock.Size = new System.Drawing.Size(61, 13);
            this.lblUseShotClock.TabIndex = 0;
            this.lblUseShotClock.Text = "Shot clock:";
            // 
            // chkStopPeriodClockWhenShotClockExpires
            // 
            this.chkStopPeriodClockWhenShotClockExpires.AutoSize = true;
            this.chkStopPeriodClockWhenShotClockExpires.Location = new System.Drawing.Point(52, 121);
            this.chkStopPeriodClockWhenShotClockExpires.Name = "chkStopPeriodClockWhenShotClockExpires";
            this.chkStopPeriodClockWhenShotClockExpires.Size = new System.Drawing.Size(219, 17);
            this.chkStopPeriodClockWhenShotClockExpires.TabIndex = 4;
            this.chkStopPeriodClockWhenShotClockExpires.Text = "Stop period time when shot clock expires";
            this.chkStopPeriodClockWhenShotClockExpires.UseVisualStyleBackColor = true;
            // 
            // chkShowTenthsOfSecondOnShotClock
            // 
            this.chkShowTenthsOfSecondOnShotClock.AutoSize = true;
            this.chkShowTenthsOfSecondOnShotClock.Location = new System.Drawing.Point(52, 144);
            this.chkShowTenthsOfSecondOnShotClock.Name = "chkShowTenthsOfSecondOnShotClock";
            this.chkShowTenthsOfSecondOnShotClock.Size = new System.Drawing.Size(242, 17);
            this.chkShowTenthsOfSecondOnShotClock.TabIndex = 5;
            this.chkShowTenthsOfSecondOnShotClock.Text = "Show tenths of a second on shot clock below";
            this.chkShowTenthsOfSecondOnShotClock.UseVisualStyleBackColor = true;
            // 
            // lblShowTenthsOfSecondOnShotClock
            // 
            this.lblShowTenthsOfSecondOnShotClock.AutoSize = true;
            this.lblShowTenthsOfSecondOnShotClock.Location = new System.Drawing.Point(362, 145);
            this.lblShowTenthsOfSecondOnShotClock.Name = "lblShowTenthsOfSecondOnShotClock";
            this.lblShowTenthsOfSecondOnShotClock.Size = new System.Drawing.Size(47, 13);
            this.lblShowTenthsOfSecondOnShotClock.TabIndex = 7;
            this.lblShowTenthsOfSecondOnShotClock.Text = "seconds";
            // 
            // rbUseShotClockDisabled
            // 
            this.rbUseShotClockDisabled.AutoSize = true;
            this.rbUseShotClockDisabled.Location = new System.Drawing.Point(20, 168);
            this.rbUseShotClockDisabled.Name = "rbUseShotClockDisabled";
            this.rbUseShotClockDisabled.Size = new System.Drawing.Size(240, 17);
            this.rbUseShotClockDisabled.TabIndex = 8;
            this.rbUseShotClockDisabled.Text = "Disable shot clock and show scoreboard logo";
            this.rbUseShotClockDisabled.UseVisualStyleBackColor = true;
            // 
            // rbUseShotClockEnabled
            // 
            this.rbUseShotClockEnabled.AutoSize = true;
            this.rbUseShotClockEnabled.Location = new System.Drawing.Point(20, 16);
            this.rbUseShotClockEnabled.Name = "rbUseShotClockEnabled";
            this.rbUseShotClockEnabled.Size = new System.Drawing.Size(110, 17);
            this.rbUseShotClockEnabled.TabIndex = 1;
            this.rbUseShotClockEnabled.Text = "Enable shot clock";
            this.rbUseShotClockEnabled.UseVisualStyleBackColor = true;
            // 
            // lblTimeoutsDisplayMode
            // 
            this.lblTimeoutsDisplayMode.AutoSize = true;
            this.lblTimeoutsDisplayMode.Location = new System.Drawing.Point(75, 345);
            this.lblTimeoutsDisplayMode.Name = "lblTimeoutsDisplayMode";
            this.lblTimeoutsDisplayMode.Size = new System.Drawing.Size(88, 13);
            this.lblTimeoutsDisplayMode.TabIndex = 14;
            this.lblTimeoutsDisplayMode.Text = "Timeouts display:";
            // 
            // lblPlayersOnCourtCount
            // 
            this.lblPlayersOnCourtCount.AutoSize = true;
            this.lblPlayersOnCourtCount.Location = new System.Drawing.Point(443, 320);
            this.lblPlayersOnCourtCount.Name = "lblPlayersOnCourtCount";
            this.lblPlayersOnCourtCount.Size = new System.Drawing.Size(137, 13);
            this.lblPlayersOnCourtCount.TabIndex = 24;
            this.lblPlayersOnCourtCount.Text = "Number of players on court:";
            // 
            // cdsPeriodClockDirection
            // 
            this.cdsPeriodClockDirection.BackColor = System.Drawing.Color.Transparent;
            this.cdsPeriodClockDirection.BoxWidth = 70L;
            this.cdsPeriodClockDirection.ClockDirectionLabel = "Period time direction:";
            this.cdsPeriodClockDirection.ClockDirectionSetting = GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down;
            this.cdsPeriodClockDirection.LabelWidth = 140L;
            this.cdsPeriodClockDirection.Location = new System.Drawing.Point(78, 194);
            this.cdsPeriodClockDirection.Name = "cdsPeriodClockDirection";
            this.cdsPeriodClockDirection.Size = new System.Drawing.Size(210, 21);
            this.cdsPeriodClockDirection.TabIndex = 7;
            // 
            // cboOvertimePeriodIndicator
            // 
            this.cboOvertimePeriodIndicator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOvertimePeriodIndicator.FormattingEnabled = true;
            this.cboOvertimePeriodIndicator.Items.AddRange(new object[] {
            "A",
            "b",
            "C",
            "c",
            "d",
            "E",
            "F",
            "g",
            "H",
            "h",
            "I",
            "i",
            "J",
            "L",
            "o",
            "P",
            "S",
            "U",
            "u",
            "y",
            "-"});
            this.cboOvertimePeriodIndicator.Location = new System.Drawing.Point(208, 271);
            this.cboOvertimePeriodIndicator.Name = "cboOvertimePeriodIndicator";
            this.cboOvertimePeriodIndicator.Size = new System.Drawing.Size(47, 21);
            this.cboOvertimePeriodIndicator.TabIndex = 11;
            // 
            // pnlStatisticsPanelsDisplay
            // 
            this.pnlStatisticsPanelsDisplay.AutoSize = true;
            this.pnlStatisticsPanelsDisplay.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlStatisticsPanelsDisplay.Controls.Add(this.rbStatisticsPanelsDisplayOnCourtPlayers);
            this.pnlStatisticsPanelsDisplay.Controls.Add(this.rbStatisticsPanelsDisplayAllPlayers);
            this.pnlStatisticsPanelsDisplay.Location = new System.Drawing.Point(586, 344);
            this.pnlStatisticsPanelsDisplay.Name = "pnlStatisticsPanelsDisplay";
            this.pnlStatisticsPanelsDisplay.Size = new System.Drawing.Size(235, 43);
            this.pnlStatisticsPanelsDisplay.TabIndex = 27;
            // 
            // rbStatisticsPanelsDisplayOnCourtPlayers
            // 
            this.rbStatisticsPanelsDisplayOnCourtPlayers.AutoSize = true;
            this.rbStatisticsPanelsDisplayOnCourtPlayers.Location = new System.Drawing.Point(0, 23);
            this.rbStatisticsPanelsDisplayOnCourtPlayers.Name = "rbStatisticsPanelsDisplayOnCourtPlayers";
            this.rbStatisticsPanelsDisplayOnCourtPlayers.Size = new System.Drawing.Size(232, 17);
            this.rbStatisticsPanelsDisplayOnCourtPlayers.TabIndex = 1;
            this.rbStatisticsPanelsDisplayOnCourtPlayers.TabStop = true;
            this.rbStatisticsPanelsDisplayOnCourtPlayers.Text = "On court players only (without player names)";
            this.rbStatisticsPanelsDisplayOnCourtPlayers.UseVisualStyleBackColor = true;
            // 
            // rbStatisticsPanelsDisplayAllPlayers
            // 
            this.rbStatisticsPanelsDisplayAllPlayers.AutoSize = true;
            this.rbStatisticsPanelsDisplayAllPlayers.Location = new System.Drawing.Point(0, 0);
            this.rbStatisticsPanelsDisplayAllPlayers.Name = "rbStatisticsPanelsDisplayAllPlayers";
            this.rbStatisticsPanelsDisplayAllPlayers.Size = new System.Drawing.Size(165, 17);
            this.rbStatisticsPanelsDisplayAllPlayers.TabIndex = 0;
            this.rbStatisticsPanelsDisplayAllPlayers.TabStop = true;
            this.rbStatisticsPanelsDisplayAllPlayers.Text = "All players (with player names)";
            this.rbStatisticsPanelsDisplayAllPlayers.UseVisualStyleBackColor = true;
            // 
            // lblOvertimePeriodIndicator
            // 
            this.lblOvertimePeriodIndicator.AutoSize = true;
            this.lblOvertimePeriodIndicator.Location = new System.Drawing.Point(75, 274);
            this.lblOvertimePeriodIndicator.Name = "lblOvertimePeriodIndicator";
            this.lblOvertimePeriodIndicator.Size = new System.Drawing.Size(127, 13);
            this.lblOvertimePeriodIndicator.TabIndex = 10;
            this.lblOvertimePeriodIndicator.Text = "Overtime period indicator:";
            // 
            // lblStatisticsPanelsDisplay
            // 
            this.lblStatisticsPanelsDisplay.AutoSize = true;
            this.lblStatisticsPanelsDisplay.Location = new System.Drawing.Point(443, 346);
            this.lblStatisticsPanelsDisplay.Name = "lblStatisticsPanelsDisplay";
            this.lblStatisticsPanelsDisplay.Size = new System.Drawing.Size(121, 13);
            this.lblStatisticsPanelsDisplay.TabIndex = 26;
            this.lblStatisticsPanelsDisplay.Text = "Statistics panels display:";
            // 
            // lblNumberOfRegularPeriodsInGame
            // 
            this.lblNumberOfRegularPeriodsInGame.AutoSize = true;
            this.lblNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(75, 247);
            this.lblNumberOfRegularPeriodsInGame.Name = "lblNumberOfRegularPeriodsInGame";
            this.lblNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(180, 13);
            this.lblNumberOfRegularPeriodsInGame.TabIndex = 8;
            this.lblNumberOfRegularPeriodsInGame.Text = "Number of regular periods in a game:";
            // 
            // lblPlayerFoulsToFoulOut
            // 
            this.lblPlayerFoulsToFoulOut.AutoSize = true;
            this.lblPlayerFoulsToFoulOut.Location = new System.Drawing.Point(443, 439);
            this.lblPlayerFoulsToFoulOut.Name = "lblPlayerFoulsToFoulOut";
            this.lblPlayerFoulsToFoulOut.Size = new System.Drawing.Size(220, 13);
            this.lblPlayerFoulsToFoulOut.TabIndex = 29;
            this.lblPlayerFoulsToFoulOut.Text = "Number of player fouls for a player to foul out:";
            // 
            // lblFoulsForDoubleBonus
            // 
            this.lblFoulsForDoubleBonus.AutoSize = true;
            this.lblFoulsForDoubleBonus.Location = new System.Drawing.Point(75, 442);
            this.lblFoulsForDoubleBonus.Name = "lblFoulsForDoubleBonus";
            this.lblFoulsForDoubleBonus.Size = new System.Drawing.Size(117, 13);
            this.lblFoulsForDoubleBonus.TabIndex = 18;
            this.lblFoulsForDoubleBonus.Text = "Fouls for double bonus:";
            // 
            // lblFoulsForSingleBonus
            // 
            this.lblFoulsForSingleBonus.AutoSize = true;
            this.lblFoulsForSingleBonus.Location = new System.Drawing.Point(75, 416);
            this.lblFoulsForSingleBonus.Name = "lblFoulsForSingleBonus";
            this.lblFoulsForSingleBonus.Size = new System.Drawing.Size(112, 13);
            this.lblFoulsForSingleBonus.TabIndex = 16;
            this.lblFoulsForSingleBonus.Text = "Fouls for single bonus:";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(215, 26);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(51, 13);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "Minutes";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(288, 26);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(56, 13);
            this.Label4.TabIndex = 1;
            this.Label4.Text = "Seconds";
            // 
            // lblTimeoutsPerGame
            // 
            this.lblTimeoutsPerGame.AutoSize = true;
            this.lblTimeoutsPerGame.Location = new System.Drawing.Point(75, 321);
            this.lblTimeoutsPerGame.Name = "lblTimeoutsPerGame";
            this.lblTimeoutsPerGame.Size = new System.Drawing.Size(100, 13);
            this.lblTimeoutsPerGame.TabIndex = 12;
            this.lblTimeoutsPerGame.Text = "Timeouts per game:";
            // 
            // tabTeams
            // 
            this.tabTeams.Controls.Add(this.Button2);
            this.tabTeams.Controls.Add(this.Button1);
            this.tabTeams.Controls.Add(this.btnTeam2Import);
            this.tabTeams.Controls.Add(this.btnTeam2Export);
            this.tabTeams.Controls.Add(this.gbTeam2);
            this.tabTeams.Controls.Add(this.btnTeam1Import);
            this.tabTeams.Controls.Add(this.btnTeam1Export);
            this.tabTeams.Controls.Add(this.gbTeam1);
            this.tabTeams.Location = new System.Drawing.Point(4, 22);
            this.tabTeams.Name = "tabTeams";
            this.tabTeams.Size = new System.Drawing.Size(932, 557);
            this.tabTeams.TabIndex = 6;
            this.tabTeams.Text = "Teams";
            this.tabTeams.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Image = global::Basketball_Scoreboard_Premier.My.Resources.Resources.file_export;
            this.Button2.Location = new System.Drawing.Point(327, 29);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(23, 23);
            this.Button2.TabIndex = 7;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Visible = false;
            // 
            // Button1
            // 
            this.Button1.Image = global::Basketball_Scoreboard_Premier.My.Resources.Resources.file_import;
            this.Button1.Location = new System.Drawing.Point(356, 29);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(23, 23);
            this.Button1.TabIndex = 6;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            // 
            // btnTeam2Import
            // 
            this.btnTeam2Import.Location = new System.Drawing.Point(685, 70);
            this.btnTeam2Import.Name = "btnTeam2Import";
            this.btnTeam2Import.Size = new System.Drawing.Size(56, 23);
            this.btnTeam2Import.TabIndex = 4;
            this.btnTeam2Import.Text = "Import";
            this.btnTeam2Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam2Export
            // 
            this.btnTeam2Export.Location = new System.Drawing.Point(624, 70);
            this.btnTeam2Export.Name = "btnTeam2Export";
            this.btnTeam2Export.Size = new System.Drawing.Size(56, 23);
            this.btnTeam2Export.TabIndex = 3;
            this.btnTeam2Export.Text = "Export";
            this.btnTeam2Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam2
            // 
            this.gbTeam2.Controls.Add(this.tsTeamNameTeam2);
            this.gbTeam2.Controls.Add(this.psTeamLogoTeam2);
            this.gbTeam2.Controls.Add(this.rsTeamRosterTeam2);
            this.gbTeam2.Location = new System.Drawing.Point(536, 75);
            this.gbTeam2.Name = "gbTeam2";
            this.gbTeam2.Size = new System.Drawing.Size(222, 245);
            this.gbTeam2.TabIndex = 5;
            this.gbTeam2.TabStop = false;
            this.gbTeam2.Text = "Team 2:";
            // 
            // tsTeamNameTeam2
            // 
            this.tsTeamNameTeam2.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTeamNameTeam2.BackColor = System.Drawing.Color.Transparent;
            this.tsTeamNameTeam2.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam2.BoxWidth = 100L;
            this.tsTeamNameTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam2.LabelWidth = 80L;
            this.tsTeamNameTeam2.Location = new System.Drawing.Point(17, 32);
            this.tsTeamNameTeam2.MaxLength = 24;
            this.tsTeamNameTeam2.Name = "tsTeamNameTeam2";
            this.tsTeamNameTeam2.SelectionLength = 0;
            this.tsTeamNameTeam2.SelectionStart = 0;
            this.tsTeamNameTeam2.Size = new System.Drawing.Size(180, 20);
            this.tsTeamNameTeam2.TabIndex = 0;
            this.tsTeamNameTeam2.Text = null;
            this.tsTeamNameTeam2.TextLabel = "Team name:";
            this.tsTeamNameTeam2.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam2
            // 
            this.psTeamLogoTeam2.BackColor = System.Drawing.Color.Transparent;
            this.psTeamLogoTeam2.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam2.ChangeButtonText = "Change";
            this.psTeamLogoTeam2.ClearButtonText = "Clear";
            this.psTeamLogoTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam2.Location = new System.Drawing.Point(17, 87);
            this.psTeamLogoTeam2.Name = "psTeamLogoTeam2";
            this.psTeamLogoTeam2.Picture = null;
            this.psTeamLogoTeam2.PictureLabel = "Logo:";
            this.psTeamLogoTeam2.PictureSize = new System.Drawing.Size(125, 125);
            this.psTeamLogoTeam2.Size = new System.Drawing.Size(188, 141);
            this.psTeamLogoTeam2.TabIndex = 2;
            // 
            // rsTeamRosterTeam2
            // 
            this.rsTeamRosterTeam2.AutoSize = true;
            this.rsTeamRosterTeam2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.rsTeamRosterTeam2.Icon = null;
            this.rsTeamRosterTeam2.Location = new System.Drawing.Point(17, 58);
            this.rsTeamRosterTeam2.MaxPlayersOnCourt = 0;
            this.rsTeamRosterTeam2.Name = "rsTeamRosterTeam2";
            this.rsTeamRosterTeam2.ProgramName = null;
            this.rsTeamRosterTeam2.Roster = null;
            this.rsTeamRosterTeam2.Size = new System.Drawing.Size(166, 23);
            this.rsTeamRosterTeam2.TabIndex = 1;
            this.rsTeamRosterTeam2.TeamPlayerStatistics = null;
            // 
            // btnTeam1Import
            // 
            this.btnTeam1Import.Location = new System.Drawing.Point(323, 70);
            this.btnTeam1Import.Name = "btnTeam1Import";
            this.btnTeam1Import.Size = new System.Drawing.Size(56, 23);
            this.btnTeam1Import.TabIndex = 1;
            this.btnTeam1Import.Text = "Import";
            this.btnTeam1Import.UseVisualStyleBackColor = true;
            // 
            // btnTeam1Export
            // 
            this.btnTeam1Export.Location = new System.Drawing.Point(262, 70);
            this.btnTeam1Export.Name = "btnTeam1Export";
            this.btnTeam1Export.Size = new System.Drawing.Size(56, 23);
            this.btnTeam1Export.TabIndex = 0;
            this.btnTeam1Export.Text = "Export";
            this.btnTeam1Export.UseVisualStyleBackColor = true;
            // 
            // gbTeam1
            // 
            this.gbTeam1.Controls.Add(this.tsTeamNameTeam1);
            this.gbTeam1.Controls.Add(this.psTeamLogoTeam1);
            this.gbTeam1.Controls.Add(this.rsTeamRosterTeam1);
            this.gbTeam1.Location = new System.Drawing.Point(174, 75);
            this.gbTeam1.Name = "gbTeam1";
            this.gbTeam1.Size = new System.Drawing.Size(222, 245);
            this.gbTeam1.TabIndex = 2;
            this.gbTeam1.TabStop = false;
            this.gbTeam1.Text = "Team1:";
            // 
            // tsTeamNameTeam1
            // 
            this.tsTeamNameTeam1.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.tsTeamNameTeam1.BackColor = System.Drawing.Color.Transparent;
            this.tsTeamNameTeam1.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam1.BoxWidth = 100L;
            this.tsTeamNameTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTeamNameTeam1.LabelWidth = 80L;
            this.tsTeamNameTeam1.Location = new System.Drawing.Point(17, 32);
            this.tsTeamNameTeam1.MaxLength = 24;
            this.tsTeamNameTeam1.Name = "tsTeamNameTeam1";
            this.tsTeamNameTeam1.SelectionLength = 0;
            this.tsTeamNameTeam1.SelectionStart = 0;
            this.tsTeamNameTeam1.Size = new System.Drawing.Size(180, 20);
            this.tsTeamNameTeam1.TabIndex = 0;
            this.tsTeamNameTeam1.Text = null;
            this.tsTeamNameTeam1.TextLabel = "Team name:";
            this.tsTeamNameTeam1.UseSystemPasswordChar = false;
            // 
            // psTeamLogoTeam1
            // 
            this.psTeamLogoTeam1.BackColor = System.Drawing.Color.Transparent;
            this.psTeamLogoTeam1.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam1.ChangeButtonText = "Change";
            this.psTeamLogoTeam1.ClearButtonText = "Clear";
            this.psTeamLogoTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psTeamLogoTeam1.Location = new System.Drawing.Point(17, 87);
            this.psTeamLogoTeam1.Name = "psTeamLogoTeam1";
            this.psTeamLogoTeam1.Picture = null;
            this.psTeamLogoTeam1.PictureLabel = "Logo:";
            this.psTeamLogoTeam1.PictureSize = new System.Drawing.Size(125, 125);
            this.psTeamLogoTeam1.Size = new System.Drawing.Size(188, 141);
            this.psTeamLogoTeam1.TabIndex = 2;
            // 
            // rsTeamRosterTeam1
            // 
            this.rsTeamRosterTeam1.AutoSize = true;
            this.rsTeamRosterTeam1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.rsTeamRosterTeam1.Icon = null;
            this.rsTeamRosterTeam1.Location = new System.Drawing.Point(17, 58);
            this.rsTeamRosterTeam1.MaxPlayersOnCourt = 0;
            this.rsTeamRosterTeam1.Name = "rsTeamRosterTeam1";
            this.rsTeamRosterTeam1.ProgramName = null;
            this.rsTeamRosterTeam1.Roster = null;
            this.rsTeamRosterTeam1.Size = new System.Drawing.Size(166, 23);
            this.rsTeamRosterTeam1.TabIndex = 1;
            this.rsTeamRosterTeam1.TeamPlayerStatistics = null;
            // 
            // tabScreenConfiguration
            // 
            this.tabScreenConfiguration.Controls.Add(this.tlpScreenConfiguration);
            this.tabScreenConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabScreenConfiguration.Name = "tabScreenConfiguration";
            this.tabScreenConfiguration.Size = new System.Drawing.Size(932, 557);
            this.tabScreenConfiguration.TabIndex = 3;
            this.tabScreenConfiguration.Text = "Screen Configuration";
            this.tabScreenConfiguration.UseVisualStyleBackColor = true;
            // 
            // tlpScreenConfiguration
            // 
            this.tlpScreenConfiguration.ColumnCount = 1;
            this.tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpScreenConfiguration.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpScreenConfiguration.Controls.Add(this.tlpScreenConfigurationMain, 0, 0);
            this.tlpScreenConfiguration.Dock = DockStyle.Fill;
            this.tlpScreenConfiguration.Location = new System.Drawing.Point(0, 0);
            this.tlpScreenConfiguration.Name = "tlpScreenConfiguration";
            this.tlpScreenConfiguration.RowCount = 1;
            this.tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpScreenConfiguration.RowStyles.Add(new RowStyle(SizeType.Absolute, 74F));
            this.tlpScreenConfiguration.Size = new System.Drawing.Size(932, 557);
            this.tlpScreenConfiguration.TabIndex = 0;
            // 
            // tlpScreenConfigurationMain
            // 
            this.tlpScreenConfigurationMain.Anchor = AnchorStyles.Top;
            this.tlpScreenConfigurationMain.AutoSize = true;
            this.tlpScreenConfigurationMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpScreenConfigurationMain.ColumnCount = 1;
            this.tlpScreenConfigurationMain.ColumnStyles.Add(new ColumnStyle());
            this.tlpScreenConfigurationMain.Controls.Add(this.gbBackgroundPictures, 0, 1);
            this.tlpScreenConfigurationMain.Controls.Add(this.tlpScreenConfigurationItems, 0, 0);
            this.tlpScreenConfigurationMain.Location = new System.Drawing.Point(18, 0);
            this.tlpScreenConfigurationMain.Margin = new Padding(0);
            this.tlpScreenConfigurationMain.Name = "tlpScreenConfigurationMain";
            this.tlpScreenConfigurationMain.RowCount = 2;
            this.tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationMain.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationMain.Size = new System.Drawing.Size(896, 341);
            this.tlpScreenConfigurationMain.TabIndex = 0;
            // 
            // gbBackgroundPictures
            // 
            this.gbBackgroundPictures.Anchor = AnchorStyles.Top;
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureStatisticsScreenTeam2);
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureStatisticsScreenTeam1);
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureStatisticsScreenBothTeams);
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureShotClockScreen);
            this.gbBackgroundPictures.Controls.Add(this.psPictureBackgroundPictureDisplayScreen);
            this.gbBackgroundPictures.Location = new System.Drawing.Point(0, 205);
            this.gbBackgroundPictures.Margin = new Padding(0, 30, 0, 0);
            this.gbBackgroundPictures.Name = "gbBackgroundPictures";
            this.gbBackgroundPictures.Size = new System.Drawing.Size(896, 136);
            this.gbBackgroundPictures.TabIndex = 1;
            this.gbBackgroundPictures.TabStop = false;
            this.gbBackgroundPictures.Text = "Screen background pictures:";
            // 
            // psPictureBackgroundPictureStatisticsScreenTeam2
            // 
            this.psPictureBackgroundPictureStatisticsScreenTeam2.BackColor = System.Drawing.Color.Transparent;
            this.psPictureBackgroundPictureStatisticsScreenTeam2.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureStatisticsScreenTeam2.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureStatisticsScreenTeam2.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureStatisticsScreenTeam2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureStatisticsScreenTeam2.Location = new System.Drawing.Point(706, 30);
            this.psPictureBackgroundPictureStatisticsScreenTeam2.Name = "psPictureBackgroundPictureStatisticsScreenTeam2";
            this.psPictureBackgroundPictureStatisticsScreenTeam2.Picture = null;
            this.psPictureBackgroundPictureStatisticsScreenTeam2.PictureLabel = "Statistics Screen For Team 2:";
            this.psPictureBackgroundPictureStatisticsScreenTeam2.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureBackgroundPictureStatisticsScreenTeam2.Size = new System.Drawing.Size(175, 91);
            this.psPictureBackgroundPictureStatisticsScreenTeam2.TabIndex = 4;
            // 
            // psPictureBackgroundPictureStatisticsScreenTeam1
            // 
            this.psPictureBackgroundPictureStatisticsScreenTeam1.BackColor = System.Drawing.Color.Transparent;
            this.psPictureBackgroundPictureStatisticsScreenTeam1.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureStatisticsScreenTeam1.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureStatisticsScreenTeam1.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureStatisticsScreenTeam1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureStatisticsScreenTeam1.Location = new System.Drawing.Point(521, 30);
            this.psPictureBackgroundPictureStatisticsScreenTeam1.Name = "psPictureBackgroundPictureStatisticsScreenTeam1";
            this.psPictureBackgroundPictureStatisticsScreenTeam1.Picture = null;
            this.psPictureBackgroundPictureStatisticsScreenTeam1.PictureLabel = "Statistics Screen For Team 1:";
            this.psPictureBackgroundPictureStatisticsScreenTeam1.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureBackgroundPictureStatisticsScreenTeam1.Size = new System.Drawing.Size(175, 91);
            this.psPictureBackgroundPictureStatisticsScreenTeam1.TabIndex = 3;
            // 
            // psPictureBackgroundPictureStatisticsScreenBothTeams
            // 
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.BackColor = System.Drawing.Color.Transparent;
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.Location = new System.Drawing.Point(311, 30);
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.Name = "psPictureBackgroundPictureStatisticsScreenBothTeams";
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.Picture = null;
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.PictureLabel = "Statistics Screen For Both Teams:";
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.Size = new System.Drawing.Size(200, 91);
            this.psPictureBackgroundPictureStatisticsScreenBothTeams.TabIndex = 2;
            // 
            // psPictureBackgroundPictureShotClockScreen
            // 
            this.psPictureBackgroundPictureShotClockScreen.BackColor = System.Drawing.Color.Transparent;
            this.psPictureBackgroundPictureShotClockScreen.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureShotClockScreen.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureShotClockScreen.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureShotClockScreen.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureShotClockScreen.Location = new System.Drawing.Point(163, 30);
            this.psPictureBackgroundPictureShotClockScreen.Name = "psPictureBackgroundPictureShotClockScreen";
            this.psPictureBackgroundPictureShotClockScreen.Picture = null;
            this.psPictureBackgroundPictureShotClockScreen.PictureLabel = "Shot Clock Screen:";
            this.psPictureBackgroundPictureShotClockScreen.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureBackgroundPictureShotClockScreen.Size = new System.Drawing.Size(138, 91);
            this.psPictureBackgroundPictureShotClockScreen.TabIndex = 1;
            // 
            // psPictureBackgroundPictureDisplayScreen
            // 
            this.psPictureBackgroundPictureDisplayScreen.BackColor = System.Drawing.Color.Transparent;
            this.psPictureBackgroundPictureDisplayScreen.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureDisplayScreen.ChangeButtonText = "Change";
            this.psPictureBackgroundPictureDisplayScreen.ClearButtonText = "Clear";
            this.psPictureBackgroundPictureDisplayScreen.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureBackgroundPictureDisplayScreen.Location = new System.Drawing.Point(15, 30);
            this.psPictureBackgroundPictureDisplayScreen.Name = "psPictureBackgroundPictureDisplayScreen";
            this.psPictureBackgroundPictureDisplayScreen.Picture = null;
            this.psPictureBackgroundPictureDisplayScreen.PictureLabel = "Display Screen:";
            this.psPictureBackgroundPictureDisplayScreen.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureBackgroundPictureDisplayScreen.Size = new System.Drawing.Size(138, 91);
            this.psPictureBackgroundPictureDisplayScreen.TabIndex = 0;
            // 
            // tlpScreenConfigurationItems
            // 
            this.tlpScreenConfigurationItems.Anchor = AnchorStyles.Top;
            this.tlpScreenConfigurationItems.AutoSize = true;
            this.tlpScreenConfigurationItems.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tlpScreenConfigurationItems.ColumnCount = 1;
            this.tlpScreenConfigurationItems.ColumnStyles.Add(new ColumnStyle());
            this.tlpScreenConfigurationItems.Controls.Add(this.pnlScoreBanner, 0, 1);
            this.tlpScreenConfigurationItems.Controls.Add(this.pssScreens, 0, 0);
            this.tlpScreenConfigurationItems.Location = new System.Drawing.Point(300, 3);
            this.tlpScreenConfigurationItems.Name = "tlpScreenConfigurationItems";
            this.tlpScreenConfigurationItems.RowCount = 2;
            this.tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationItems.RowStyles.Add(new RowStyle());
            this.tlpScreenConfigurationItems.Size = new System.Drawing.Size(295, 169);
            this.tlpScreenConfigurationItems.TabIndex = 0;
            // 
            // pnlScoreBanner
            // 
            this.pnlScoreBanner.AutoSize = true;
            this.pnlScoreBanner.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pnlScoreBanner.Controls.Add(this.btnResetScoreBannerWindowState);
            this.pnlScoreBanner.Controls.Add(this.chkShowScoreBanner);
            this.pnlScoreBanner.Location = new System.Drawing.Point(3, 143);
            this.pnlScoreBanner.Name = "pnlScoreBanner";
            this.pnlScoreBanner.Size = new System.Drawing.Size(289, 23);
            this.pnlScoreBanner.TabIndex = 1;
            // 
            // btnResetScoreBannerWindowState
            // 
            this.btnResetScoreBannerWindowState.Location = new System.Drawing.Point(164, 0);
            this.btnResetScoreBannerWindowState.Margin = new Padding(0);
            this.btnResetScoreBannerWindowState.Name = "btnResetScoreBannerWindowState";
            this.btnResetScoreBannerWindowState.Size = new System.Drawing.Size(125, 23);
            this.btnResetScoreBannerWindowState.TabIndex = 1;
            this.btnResetScoreBannerWindowState.Text = "Reset Size/Position";
            this.btnResetScoreBannerWindowState.UseVisualStyleBackColor = true;
            // 
            // chkShowScoreBanner
            // 
            this.chkShowScoreBanner.AutoSize = true;
            this.chkShowScoreBanner.Location = new System.Drawing.Point(0, 4);
            this.chkShowScoreBanner.Margin = new Padding(0);
            this.chkShowScoreBanner.Name = "chkShowScoreBanner";
            this.chkShowScoreBanner.Size = new System.Drawing.Size(158, 17);
            this.chkShowScoreBanner.TabIndex = 0;
            this.chkShowScoreBanner.Text = "Show Score Banner Screen";
            this.chkShowScoreBanner.UseVisualStyleBackColor = true;
            // 
            // pssScreens
            // 
            this.pssScreens.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.pssScreens.Location = new System.Drawing.Point(3, 20);
            this.pssScreens.Margin = new Padding(3, 20, 3, 20);
            this.pssScreens.Name = "pssScreens";
            this.pssScreens.ScreenSetupLinkVisible = true;
            this.pssScreens.Size = new System.Drawing.Size(100, 100);
            this.pssScreens.TabIndex = 0;
            // 
            // tabVideos
            // 
            this.tabVideos.Controls.Add(this.chkVideosEnabled);
            this.tabVideos.Controls.Add(this.vpsVideoPlayer);
            this.tabVideos.Location = new System.Drawing.Point(4, 22);
            this.tabVideos.Name = "tabVideos";
            this.tabVideos.Size = new System.Drawing.Size(932, 557);
            this.tabVideos.TabIndex = 7;
            this.tabVideos.Text = "Videos";
            this.tabVideos.UseVisualStyleBackColor = true;
            // 
            // chkVideosEnabled
            // 
            this.chkVideosEnabled.AutoSize = true;
            this.chkVideosEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVideosEnabled.Location = new System.Drawing.Point(279, 31);
            this.chkVideosEnabled.Name = "chkVideosEnabled";
            this.chkVideosEnabled.Size = new System.Drawing.Size(106, 17);
            this.chkVideosEnabled.TabIndex = 0;
            this.chkVideosEnabled.Text = "Enable videos";
            this.chkVideosEnabled.UseVisualStyleBackColor = true;
            // 
            // vpsVideoPlayer
            // 
            this.vpsVideoPlayer.BackColor = System.Drawing.Color.Transparent;
            this.vpsVideoPlayer.Location = new System.Drawing.Point(309, 65);
            this.vpsVideoPlayer.Name = "vpsVideoPlayer";
            this.vpsVideoPlayer.Options = null;
            this.vpsVideoPlayer.ProgramName = null;
            this.vpsVideoPlayer.Size = new System.Drawing.Size(314, 369);
            this.vpsVideoPlayer.TabIndex = 1;
            // 
            // tabKeys
            // 
            this.tabKeys.Controls.Add(this.ksChoosePlayersOnCourt);
            this.tabKeys.Controls.Add(this.ksShowCorrectionScreen);
            this.tabKeys.Controls.Add(this.ksResetTeamFouls);
            this.tabKeys.Controls.Add(this.lblKeysShotClock);
            this.tabKeys.Controls.Add(this.ksStopShotClock);
            this.tabKeys.Controls.Add(this.ksStartShotClock);
            this.tabKeys.Controls.Add(this.ksPeriodClockStop);
            this.tabKeys.Controls.Add(this.ksPeriodClockStart);
            this.tabKeys.Controls.Add(this.btnKeysPrint);
            this.tabKeys.Controls.Add(this.btnKeysReset);
            this.tabKeys.Controls.Add(this.lblKeysOther);
            this.tabKeys.Controls.Add(this.lblKeysPossession);
            this.tabKeys.Controls.Add(this.lblKeysPeriod);
            this.tabKeys.Controls.Add(this.lblKeysClock);
            this.tabKeys.Controls.Add(this.lblKeysClick);
            this.tabKeys.Controls.Add(this.lblKeysTeam2);
            this.tabKeys.Controls.Add(this.lblKeysTeam1);
            this.tabKeys.Controls.Add(this.ksTeam2TimeoutsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam2TimeoutsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam2FoulsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam2FoulsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam2ScoreMinus1);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus3);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus2);
            this.tabKeys.Controls.Add(this.ksTeam2ScorePlus1);
            this.tabKeys.Controls.Add(this.ksTeam1TimeoutsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam1TimeoutsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam1FoulsMinus1);
            this.tabKeys.Controls.Add(this.ksTeam1FoulsPlus1);
            this.tabKeys.Controls.Add(this.ksTeam1ScoreMinus1);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus3);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus2);
            this.tabKeys.Controls.Add(this.ksTeam1ScorePlus1);
            this.tabKeys.Controls.Add(this.ksShowScoreboard);
            this.tabKeys.Controls.Add(this.ksBuzzerSound);
            this.tabKeys.Controls.Add(this.ksNewGame);
            this.tabKeys.Controls.Add(this.ksClearValue);
            this.tabKeys.Controls.Add(this.ksPossessionNone);
            this.tabKeys.Controls.Add(this.ksPossessionTeam2);
            this.tabKeys.Controls.Add(this.ksPossessionTeam1);
            this.tabKeys.Controls.Add(this.ksPeriodMinus1);
            this.tabKeys.Controls.Add(this.ksPeriodPlus1);
            this.tabKeys.Controls.Add(this.ksShowGameClockTimeOfDay);
            this.tabKeys.Controls.Add(this.ksResetShotClock2);
            this.tabKeys.Controls.Add(this.ksResetShotClock1);
            this.tabKeys.Controls.Add(this.ksTimeout2);
            this.tabKeys.Controls.Add(this.ksTimeout1);
            this.tabKeys.Controls.Add(this.ksPeriodClockReset);
            this.tabKeys.Location = new System.Drawing.Point(4, 22);
            this.tabKeys.Name = "tabKeys";
            this.tabKeys.Padding = new Padding(3);
            this.tabKeys.Size = new System.Drawing.Size(932, 557);
            this.tabKeys.TabIndex = 0;
            this.tabKeys.Text = "Keys";
            this.tabKeys.UseVisualStyleBackColor = true;
            // 
            // ksChoosePlayersOnCourt
            // 
            this.ksChoosePlayersOnCourt.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksChoosePlayersOnCourt.BackColor = System.Drawing.Color.Transparent;
            this.ksChoosePlayersOnCourt.BackColorActive = System.Drawing.Color.Yellow;
            this.ksChoosePlayersOnCourt.BoxWidth = 100L;
            this.ksChoosePlayersOnCourt.KeyCode = System.Windows.Forms.Keys.None;
            this.ksChoosePlayersOnCourt.KeyLabel = "Choose players on court:";
            this.ksChoosePlayersOnCourt.KeyName = null;
            this.ksChoosePlayersOnCourt.LabelWidth = 160L;
            this.ksChoosePlayersOnCourt.Location = new System.Drawing.Point(632, 455);
            this.ksChoosePlayersOnCourt.Name = "ksChoosePlayersOnCourt";
            this.ksChoosePlayersOnCourt.RemoveButtonVisible = true;
            this.ksChoosePlayersOnCourt.Size = new System.Drawing.Size(280, 20);
            this.ksChoosePlayersOnCourt.TabIndex = 45;
            // 
            // ksShowCorrectionScreen
            // 
            this.ksShowCorrectionScreen.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksShowCorrectionScreen.BackColor = System.Drawing.Color.Transparent;
            this.ksShowCorrectionScreen.BackColorActive = System.Drawing.Color.Yellow;
            this.ksShowCorrectionScreen.BoxWidth = 100L;
            this.ksShowCorrectionScreen.KeyCode = System.Windows.Forms.Keys.None;
            this.ksShowCorrectionScreen.KeyLabel = "Show Correction Screen:";
            this.ksShowCorrectionScreen.KeyName = null;
            this.ksShowCorrectionScreen.LabelWidth = 160L;
            this.ksShowCorrectionScreen.Location = new System.Drawing.Point(632, 429);
            this.ksShowCorrectionScreen.Name = "ksShowCorrectionScreen";
            this.ksShowCorrectionScreen.RemoveButtonVisible = true;
            this.ksShowCorrectionScreen.Size = new System.Drawing.Size(280, 20);
            this.ksShowCorrectionScreen.TabIndex = 44;
            // 
            // ksResetTeamFouls
            // 
            this.ksResetTeamFouls.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksResetTeamFouls.BackColor = System.Drawing.Color.Transparent;
            this.ksResetTeamFouls.BackColorActive = System.Drawing.Color.Yellow;
            this.ksResetTeamFouls.BoxWidth = 100L;
            this.ksResetTeamFouls.KeyCode = System.Windows.Forms.Keys.None;
            this.ksResetTeamFouls.KeyLabel = "Reset team fouls:";
            this.ksResetTeamFouls.KeyName = null;
            this.ksResetTeamFouls.LabelWidth = 160L;
            this.ksResetTeamFouls.Location = new System.Drawing.Point(632, 351);
            this.ksResetTeamFouls.Name = "ksResetTeamFouls";
            this.ksResetTeamFouls.RemoveButtonVisible = true;
            this.ksResetTeamFouls.Size = new System.Drawing.Size(280, 20);
            this.ksResetTeamFouls.TabIndex = 41;
            // 
            // lblKeysShotClock
            // 
            this.lblKeysShotClock.AutoSize = true;
            this.lblKeysShotClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeysShotClock.Location = new System.Drawing.Point(62, 320);
            this.lblKeysShotClock.Name = "lblKeysShotClock";
            this.lblKeysShotClock.Size = new System.Drawing.Size(96, 20);
            this.lblKeysShotClock.TabIndex = 26;
            this.lblKeysShotClock.Text = "Shot Clock";
            // 
            // ksStopShotClock
            // 
            this.ksStopShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksStopShotClock.BackColor = System.Drawing.Color.Transparent;
            this.ksStopShotClock.BackColorActive = System.Drawing.Color.Yellow;
            this.ksStopShotClock.BoxWidth = 100L;
            this.ksStopShotClock.KeyCode = System.Windows.Forms.Keys.None;
            this.ksStopShotClock.KeyLabel = "Stop:";
            this.ksStopShotClock.KeyName = null;
            this.ksStopShotClock.LabelWidth = 60L;
            this.ksStopShotClock.Location = new System.Drawing.Point(20, 429);
            this.ksStopShotClock.Name = "ksStopShotClock";
            this.ksStopShotClock.RemoveButtonVisible = true;
            this.ksStopShotClock.Size = new System.Drawing.Size(180, 20);
            this.ksStopShotClock.TabIndex = 30;
            // 
            // ksStartShotClock
            // 
            this.ksStartShotClock.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksStartShotClock.BackColor = System.Drawing.Color.Transparent;
            this.ksStartShotClock.BackColorActive = System.Drawing.Color.Yellow;
            this.ksStartShotClock.BoxWidth = 100L;
            this.ksStartShotClock.KeyCode = System.Windows.Forms.Keys.None;
            this.ksStartShotClock.KeyLabel = "Start:";
            this.ksStartShotClock.KeyName = null;
            this.ksStartShotClock.LabelWidth = 60L;
            this.ksStartShotClock.Location = new System.Drawing.Point(20, 403);
            this.ksStartShotClock.Name = "ksStartShotClock";
            this.ksStartShotClock.RemoveButtonVisible = true;
            this.ksStartShotClock.Size = new System.Drawing.Size(180, 20);
            this.ksStartShotClock.TabIndex = 29;
            // 
            // ksPeriodClockStop
            // 
            this.ksPeriodClockStop.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockStop.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodClockStop.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodClockStop.BoxWidth = 100L;
            this.ksPeriodClockStop.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodClockStop.KeyLabel = "Stop period time:";
            this.ksPeriodClockStop.KeyName = null;
            this.ksPeriodClockStop.LabelWidth = 180L;
            this.ksPeriodClockStop.Location = new System.Drawing.Point(612, 99);
            this.ksPeriodClockStop.Name = "ksPeriodClockStop";
            this.ksPeriodClockStop.RemoveButtonVisible = true;
            this.ksPeriodClockStop.Size = new System.Drawing.Size(300, 20);
            this.ksPeriodClockStop.TabIndex = 21;
            // 
            // ksPeriodClockStart
            // 
            this.ksPeriodClockStart.AutoValidate = AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockStart.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodClockStart.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodClockStart.BoxWidth = 100L;
            this.ksPeriodClockStart.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodClockStart.KeyLabel = "Start period time:";
            this.ksPeriodClockStart.KeyName = null;
            this.ksPeriodClockStart.LabelWidth = 180L;
            this.ksPeriodClockStart.Location = new System.Drawing.Point(612, 73);
            this.ksPeriodClockStart.Name = "ksPeriodClockStart";
            this.ksPeriodClockStart.RemoveButtonVisible = true;
            this.ksPeriodClockStart.Size = new System.Drawing.Size(300, 20);
            this.ksPeriodClockStart.TabIndex = 20;
            // 
            // btnKeysPrint
            // 
            this.btnKeysPrint.Location = new System.Drawing.Point(20, 510);
            this.btnKeysPrint.Name = "btnKeysPrint";
            this.btnKeysPrint.Size = new System.Drawing.Size(100, 23);
            this.btnKeysPrint.TabIndex = 46;
        }
    }
}
