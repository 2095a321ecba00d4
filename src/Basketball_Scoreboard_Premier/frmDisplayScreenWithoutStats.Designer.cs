using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
	[DesignerGenerated()]
	internal partial class frmDisplayScreenWithoutStats : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		private IContainer components;

		private GALRARIX.Common.PanelStackPanel _pspMainScoreboard;
		private GALRARIX.Common.TriangleShape _tsPossessionRight;
		private GALRARIX.Common.TriangleShape _tsPossessionLeft;
		private GALRARIX.LED.LEDTime _ledtMainClock;
		private GALRARIX.LED.LEDNumber _lednLeftFouls;
		private GALRARIX.LED.LEDNumber _lednLeftTol;
		private GALRARIX.LED.LEDNumber _lednLeftScore;
		private GALRARIX.LED.LEDNumber _lednRightFouls;
		private GALRARIX.LED.LEDNumber _lednRightTol;
		private GALRARIX.LED.LEDNumber _lednRightScore;
		private GALRARIX.LED.LEDTime _ledtShotClock;
		private GALRARIX.LED.LEDNumber _lednPeriod;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is object)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			psMain = new GALRARIX.Common.PanelStack();
			pspMainScoreboard = new GALRARIX.Common.PanelStackPanel();
			ledtShotClock = new GALRARIX.LED.LEDTime();
			lblShotClock = new Label();
			picScoreboardLogo = new PictureBox();
			ctlHighlight = new GALRARIX.Common.Highlight();
			pnlRightIndicators = new Panel();
			lblRightDoubleBonus = new Label();
			lblRightSingleBonus = new Label();
			tsPossessionRight = new GALRARIX.Common.TriangleShape();
			picTeamLogoRight = new PictureBox();
			picTeamLogoLeft = new PictureBox();
			pnlLeftIndicators = new Panel();
			tsPossessionLeft = new GALRARIX.Common.TriangleShape();
			lblLeftSingleBonus = new Label();
			lblLeftDoubleBonus = new Label();
			lblTeamNameRight = new Label();
			lblTeamNameLeft = new Label();
			tlpTop = new TableLayoutPanel();
			cdTopDisplayContent = new GALRARIX.Common.ContentDisplay();
			picPictureTopRightPicture = new PictureBox();
			picPictureTopLeftPicture = new PictureBox();
			ledtMainClock = new GALRARIX.LED.LEDTime();
			lednLeftFouls = new GALRARIX.LED.LEDNumber();
			lednLeftTol = new GALRARIX.LED.LEDNumber();
			lblLeftTimeoutsLeft = new Label();
			lblLeftFouls = new Label();
			lednLeftScore = new GALRARIX.LED.LEDNumber();
			lednRightFouls = new GALRARIX.LED.LEDNumber();
			lednRightTol = new GALRARIX.LED.LEDNumber();
			lblRightFouls = new Label();
			lblPeriod = new Label();
			lednRightScore = new GALRARIX.LED.LEDNumber();
			lblCreatedBy = new Label();
			lblRightTimeoutsLeft = new Label();
			lednPeriod = new GALRARIX.LED.LEDNumber();
			ShapeContainer1 = new ShapeContainer();
			shpMainClockBorder = new RectangleShape();
			pspMainVideo = new GALRARIX.Common.PanelStackPanel();
			mpVideo = new GALRARIX.Common.MediaPlayer();
			psMain.SuspendLayout();
			pspMainScoreboard.SuspendLayout();
			((ISupportInitialize)picScoreboardLogo).BeginInit();
			pnlRightIndicators.SuspendLayout();
			((ISupportInitialize)picTeamLogoRight).BeginInit();
			((ISupportInitialize)picTeamLogoLeft).BeginInit();
			pnlLeftIndicators.SuspendLayout();
			tlpTop.SuspendLayout();
			((ISupportInitialize)picPictureTopRightPicture).BeginInit();
			((ISupportInitialize)picPictureTopLeftPicture).BeginInit();
			pspMainVideo.SuspendLayout();
			SuspendLayout();
			// 
			// psMain
			// 
			psMain.BackColor = Color.Transparent;
			psMain.Controls.Add(pspMainScoreboard);
			psMain.Controls.Add(pspMainVideo);
			psMain.CurrentPanel = pspMainScoreboard;
			psMain.Dock = DockStyle.Fill;
			psMain.Location = new Point(0, 0);
			psMain.Name = "psMain";
			psMain.Panels = new GALRARIX.Common.PanelStackPanel[] { pspMainScoreboard, pspMainVideo };
			psMain.Size = new Size(960, 540);
			psMain.TabIndex = 24;
			// 
			// pspMainScoreboard
			// 
			pspMainScoreboard.BackColor = Color.Transparent;
			pspMainScoreboard.Controls.Add(ledtShotClock);
			pspMainScoreboard.Controls.Add(lblShotClock);
			pspMainScoreboard.Controls.Add(picScoreboardLogo);
			pspMainScoreboard.Controls.Add(ctlHighlight);
			pspMainScoreboard.Controls.Add(pnlRightIndicators);
			pspMainScoreboard.Controls.Add(picTeamLogoRight);
			pspMainScoreboard.Controls.Add(picTeamLogoLeft);
			pspMainScoreboard.Controls.Add(pnlLeftIndicators);
			pspMainScoreboard.Controls.Add(lblTeamNameRight);
			pspMainScoreboard.Controls.Add(lblTeamNameLeft);
			pspMainScoreboard.Controls.Add(tlpTop);
			pspMainScoreboard.Controls.Add(ledtMainClock);
			pspMainScoreboard.Controls.Add(lednLeftFouls);
			pspMainScoreboard.Controls.Add(lednLeftTol);
			pspMainScoreboard.Controls.Add(lblLeftTimeoutsLeft);
			pspMainScoreboard.Controls.Add(lblLeftFouls);
			pspMainScoreboard.Controls.Add(lednLeftScore);
			pspMainScoreboard.Controls.Add(lednRightFouls);
			pspMainScoreboard.Controls.Add(lednRightTol);
			pspMainScoreboard.Controls.Add(lblRightFouls);
			pspMainScoreboard.Controls.Add(lblPeriod);
			pspMainScoreboard.Controls.Add(lednRightScore);
			pspMainScoreboard.Controls.Add(lblCreatedBy);
			pspMainScoreboard.Controls.Add(lblRightTimeoutsLeft);
			pspMainScoreboard.Controls.Add(lednPeriod);
			pspMainScoreboard.Controls.Add(ShapeContainer1);
			pspMainScoreboard.Dock = DockStyle.Fill;
			pspMainScoreboard.DoubleBuffered = true;
			pspMainScoreboard.Location = new Point(0, 0);
			pspMainScoreboard.Name = "pspMainScoreboard";
			pspMainScoreboard.Size = new Size(960, 540);
			pspMainScoreboard.TabIndex = 0;
			// 
			// ledtShotClock
			// 
			ledtShotClock.BackColor = Color.Black;
			ledtShotClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			ledtShotClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtShotClock.FontSize = 73;
			ledtShotClock.ForeColor = Color.Red;
			ledtShotClock.Location = new Point(418, 447);
			ledtShotClock.Name = "ledtShotClock";
			ledtShotClock.PaddingHoriz = 9;
			ledtShotClock.PaddingSeparator = 8;
			ledtShotClock.PaddingVertical = 8;
			ledtShotClock.Parts = new long[] { 9L, 9L };
			ledtShotClock.SeparatorColor = Color.White;
			ledtShotClock.ShowSeparators = true;
			ledtShotClock.Size = new Size(124, 89);
			ledtShotClock.Spacing = 12;
			ledtShotClock.TabIndex = 6;
			ledtShotClock.Text = "3.5";
			this.ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
			// 
			// lblShotClock
			// 
			lblShotClock.Font = new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
			lblShotClock.ForeColor = Color.Black;
			lblShotClock.Location = new Point(335, 393);
			lblShotClock.Name = "lblShotClock";
			lblShotClock.Size = new Size(290, 49);
			lblShotClock.TabIndex = 776;
			lblShotClock.Text = "SHOT CLOCK";
			lblShotClock.TextAlign = ContentAlignment.MiddleCenter;
			lblShotClock.UseMnemonic = false;
			// 
			// picScoreboardLogo
			// 
			picScoreboardLogo.Location = new Point(335, 393);
			picScoreboardLogo.Name = "picScoreboardLogo";
			picScoreboardLogo.Size = new Size(290, 143);
			picScoreboardLogo.SizeMode = PictureBoxSizeMode.Zoom;
			picScoreboardLogo.TabIndex = 772;
			picScoreboardLogo.TabStop = false;
			// 
			// ctlHighlight
			// 
			ctlHighlight.BackColor = Color.FromArgb(255, 128, 0);
			ctlHighlight.HideHighlight = false;
			ctlHighlight.Location = new Point(643, 256);
			ctlHighlight.Name = "ctlHighlight";
			ctlHighlight.Size = new Size(30, 22);
			ctlHighlight.TabIndex = 796;
			ctlHighlight.TabStop = false;
			ctlHighlight.Thickness = 3L;
			ctlHighlight.ThicknessProportion = 1.0f;
			// 
			// pnlRightIndicators
			// 
			pnlRightIndicators.BackColor = Color.Black;
			pnlRightIndicators.Controls.Add(lblRightDoubleBonus);
			pnlRightIndicators.Controls.Add(lblRightSingleBonus);
			pnlRightIndicators.Controls.Add(tsPossessionRight);
	        pnlRightIndicators.Location = new Point(531, 308);
			pnlRightIndicators.Name = "pnlRightIndicators";
			pnlRightIndicators.Size = new Size(154, 52);
			pnlRightIndicators.TabIndex = 794;
			// 
			// lblRightDoubleBonus
			// 
			lblRightDoubleBonus.BackColor = Color.Transparent;
			lblRightDoubleBonus.Font = new Font("Arial", 28.0f, FontStyle.Bold);
			lblRightDoubleBonus.ForeColor = Color.FromArgb(255, 128, 0);
			lblRightDoubleBonus.Location = new Point(3, 4);
			lblRightDoubleBonus.Name = "lblRightDoubleBonus";
			lblRightDoubleBonus.Size = new Size(47, 45);
			lblRightDoubleBonus.TabIndex = 763;
			lblRightDoubleBonus.Text = "B";
			lblRightDoubleBonus.TextAlign = ContentAlignment.MiddleCenter;
			lblRightDoubleBonus.UseMnemonic = false;
			// 
			// lblRightSingleBonus
			// 
			lblRightSingleBonus.BackColor = Color.Transparent;
			lblRightSingleBonus.Font = new Font("Arial", 28.0f, FontStyle.Bold);
			lblRightSingleBonus.ForeColor = Color.FromArgb(255, 128, 0);
			lblRightSingleBonus.Location = new Point(45, 4);
			lblRightSingleBonus.Name = "lblRightSingleBonus";
			lblRightSingleBonus.Size = new Size(47, 45);
			lblRightSingleBonus.TabIndex = 764;
			lblRightSingleBonus.Text = "B";
			lblRightSingleBonus.TextAlign = ContentAlignment.MiddleCenter;
			lblRightSingleBonus.UseMnemonic = false;
			// 
			// tsPossessionRight
			// 
			tsPossessionRight.BackColor = Color.FromArgb(255, 128, 0);
			tsPossessionRight.BorderColor = Color.Black;
			tsPossessionRight.BorderWidth = 0;
			tsPossessionRight.Location = new Point(118, 13);
			tsPossessionRight.Name = "tsPossessionRight";
			tsPossessionRight.Size = new Size(27, 27);
			tsPossessionRight.TabIndex = 7;
			tsPossessionRight.TabStop = false;
			tsPossessionRight.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Right;
			// 
			// picTeamLogoRight
			// 
			picTeamLogoRight.BackColor = Color.Transparent;
			picTeamLogoRight.Location = new Point(646, 82);
			picTeamLogoRight.Margin = new Padding(6, 0, 0, 0);
			picTeamLogoRight.Name = "picTeamLogoRight";
			picTeamLogoRight.Size = new Size(310, 95);
			picTeamLogoRight.SizeMode = PictureBoxSizeMode.Zoom;
			picTeamLogoRight.TabIndex = 788;
			picTeamLogoRight.TabStop = false;
			// 
			// picTeamLogoLeft
			// 
			picTeamLogoLeft.BackColor = Color.Transparent;
			picTeamLogoLeft.Location = new Point(4, 82);
			picTeamLogoLeft.Margin = new Padding(0, 0, 6, 0);
			picTeamLogoLeft.Name = "picTeamLogoLeft";
			picTeamLogoLeft.Size = new Size(310, 95);
			picTeamLogoLeft.SizeMode = PictureBoxSizeMode.Zoom;
			picTeamLogoLeft.TabIndex = 792;
			picTeamLogoLeft.TabStop = false;
			// 
			// pnlLeftIndicators
			// 
			pnlLeftIndicators.BackColor = Color.Black;
			pnlLeftIndicators.Controls.Add(tsPossessionLeft);
			pnlLeftIndicators.Controls.Add(lblLeftSingleBonus);
			pnlLeftIndicators.Controls.Add(lblLeftDoubleBonus);
	        pnlLeftIndicators.Location = new Point(276, 308);
			pnlLeftIndicators.Name = "pnlLeftIndicators";
			pnlLeftIndicators.Size = new Size(154, 52);
			pnlLeftIndicators.TabIndex = 793;
			// 
			// tsPossessionLeft
			// 
			tsPossessionLeft.BackColor = Color.FromArgb(255, 128, 0);
			tsPossessionLeft.BorderColor = Color.Black;
			tsPossessionLeft.BorderWidth = 0;
			tsPossessionLeft.Location = new Point(9, 13);
			tsPossessionLeft.Name = "tsPossessionLeft";
			tsPossessionLeft.Size = new Size(27, 27);
			tsPossessionLeft.TabIndex = 5;
			tsPossessionLeft.TabStop = false;
			tsPossessionLeft.TriangleDirection = GALRARIX.Common.TriangleShape.TriangleDirectionEnum.Left;
			// 
			// lblLeftSingleBonus
			// 
			lblLeftSingleBonus.BackColor = Color.Transparent;
			lblLeftSingleBonus.Font = new Font("Arial", 28.0f, FontStyle.Bold);
			lblLeftSingleBonus.ForeColor = Color.FromArgb(255, 128, 0);
			lblLeftSingleBonus.Location = new Point(62, 4);
			lblLeftSingleBonus.Name = "lblLeftSingleBonus";
			lblLeftSingleBonus.Size = new Size(47, 45);
			lblLeftSingleBonus.TabIndex = 761;
			lblLeftSingleBonus.Text = "B";
			lblLeftSingleBonus.TextAlign = ContentAlignment.MiddleCenter;
			lblLeftSingleBonus.UseMnemonic = false;
			// 
			// lblLeftDoubleBonus
			// 
			lblLeftDoubleBonus.BackColor = Color.Transparent;
			lblLeftDoubleBonus.Font = new Font("Arial", 28.0f, FontStyle.Bold);
			lblLeftDoubleBonus.ForeColor = Color.FromArgb(255, 128, 0);
			lblLeftDoubleBonus.Location = new Point(104, 4);
			lblLeftDoubleBonus.Name = "lblLeftDoubleBonus";
			lblLeftDoubleBonus.Size = new Size(47, 45);
			lblLeftDoubleBonus.TabIndex = 762;
			lblLeftDoubleBonus.Text = "B";
			lblLeftDoubleBonus.TextAlign = ContentAlignment.MiddleCenter;
			lblLeftDoubleBonus.UseMnemonic = false;
			// 
			// lblTeamNameRight
			// 
			lblTeamNameRight.BackColor = Color.Transparent;
			lblTeamNameRight.Font = new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			lblTeamNameRight.ForeColor = Color.Black;
			lblTeamNameRight.Location = new Point(646, 183);
			lblTeamNameRight.Name = "lblTeamNameRight";
			lblTeamNameRight.Size = new Size(310, 60);
			lblTeamNameRight.TabIndex = 790;
			lblTeamNameRight.Text = "Team 2 N";
			lblTeamNameRight.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameRight.UseMnemonic = false;
			// 
			// lblTeamNameLeft
			// 
			lblTeamNameLeft.BackColor = Color.Transparent;
			lblTeamNameLeft.Font = new Font("Arial", 36.0f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
			lblTeamNameLeft.ForeColor = Color.Black;
			lblTeamNameLeft.Location = new Point(4, 183);
			lblTeamNameLeft.Name = "lblTeamNameLeft";
			lblTeamNameLeft.Size = new Size(310, 60);
			lblTeamNameLeft.TabIndex = 789;
			lblTeamNameLeft.Text = "Team 1gy";
			lblTeamNameLeft.TextAlign = ContentAlignment.MiddleCenter;
			lblTeamNameLeft.UseMnemonic = false;
			// 
			// tlpTop
			// 
			tlpTop.ColumnCount = 3;
			tlpTop.ColumnStyles.Add(new ColumnStyle());
			tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
			tlpTop.ColumnStyles.Add(new ColumnStyle());
			tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
			tlpTop.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
			tlpTop.Controls.Add(cdTopDisplayContent, 1, 0);
			tlpTop.Controls.Add(picPictureTopRightPicture, 2, 0);
			tlpTop.Controls.Add(picPictureTopLeftPicture, 0, 0);
			tlpTop.Location = new Point(7, 7);
			tlpTop.Name = "tlpTop";
			tlpTop.RowCount = 1;
			tlpTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
			tlpTop.Size = new Size(946, 68);
			tlpTop.TabIndex = 787;
			// 
			// cdTopDisplayContent
			// 
			cdTopDisplayContent.AllowMessageWordWrap = false;
			cdTopDisplayContent.BackColor = Color.Transparent;
			cdTopDisplayContent.Dock = DockStyle.Fill;
			cdTopDisplayContent.Location = new Point(156, 0);
			cdTopDisplayContent.Margin = new Padding(0);
			cdTopDisplayContent.MessageFont = new Font("Microsoft Sans Serif", 12.0f);
			cdTopDisplayContent.Name = "cdTopDisplayContent";
			cdTopDisplayContent.Options = null;
			cdTopDisplayContent.Size = new Size(634, 68);
			cdTopDisplayContent.TabIndex = 0;
			cdTopDisplayContent.TabStop = false;
			// 
			// picPictureTopRightPicture
			// 
			picPictureTopRightPicture.BackColor = Color.Transparent;
			picPictureTopRightPicture.Location = new Point(796, 0);
			picPictureTopRightPicture.Margin = new Padding(6, 0, 0, 0);
			picPictureTopRightPicture.Name = "picPictureTopRightPicture";
			picPictureTopRightPicture.Size = new Size(150, 68);
			picPictureTopRightPicture.SizeMode = PictureBoxSizeMode.Zoom;
			picPictureTopRightPicture.TabIndex = 760;
			picPictureTopRightPicture.TabStop = false;
			// 
			// picPictureTopLeftPicture
			// 
			picPictureTopLeftPicture.BackColor = Color.Transparent;
			picPictureTopLeftPicture.Location = new Point(0, 0);
			picPictureTopLeftPicture.Margin = new Padding(0, 0, 6, 0);
			picPictureTopLeftPicture.Name = "picPictureTopLeftPicture";
			picPictureTopLeftPicture.Size = new Size(150, 68);
			picPictureTopLeftPicture.SizeMode = PictureBoxSizeMode.Zoom;
			picPictureTopLeftPicture.TabIndex = 759;
			picPictureTopLeftPicture.TabStop = false;
			// 
			// ledtMainClock
			// 
			ledtMainClock.BackColor = Color.Black;
			ledtMainClock.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			ledtMainClock.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ledtMainClock.FontSize = 90;
			ledtMainClock.ForeColor = Color.Red;
			ledtMainClock.Location = new Point(334, 91);
			ledtMainClock.Name = "ledtMainClock";
			ledtMainClock.PaddingHoriz = 11;
			ledtMainClock.PaddingSeparator = 15;
			ledtMainClock.PaddingVertical = 10;
			ledtMainClock.Parts = new long[] { 99L, 99L };
			ledtMainClock.SeparatorColor = Color.White;
			ledtMainClock.ShowSeparators = true;
			ledtMainClock.Size = new Size(292, 110);
			ledtMainClock.Spacing = 15;
			ledtMainClock.TabIndex = 0;
			ledtMainClock.Text = "23:45";
			this.ledtMainClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// lednLeftFouls
			// 
			lednLeftFouls.BackColor = Color.Black;
			lednLeftFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednLeftFouls.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednLeftFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednLeftFouls.FontSize = 73;
			lednLeftFouls.ForeColor = Color.FromArgb(0, 192, 0);
			lednLeftFouls.Location = new Point(56, 447);
			lednLeftFouls.MaxValue = 19L;
			lednLeftFouls.Name = "lednLeftFouls";
			lednLeftFouls.PaddingHoriz = 9;
			lednLeftFouls.PaddingVertical = 8;
			lednLeftFouls.Size = new Size(80, 89);
			lednLeftFouls.Spacing = 12;
			lednLeftFouls.TabIndex = 4;
			lednLeftFouls.Text = "19";
			// 
			// lednLeftTol
			// 
			lednLeftTol.BackColor = Color.Black;
			lednLeftTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednLeftTol.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednLeftTol.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednLeftTol.FontSize = 73;
			lednLeftTol.ForeColor = Color.FromArgb(0, 192, 0);
			lednLeftTol.Location = new Point(228, 447);
			lednLeftTol.MaxValue = 9L;
			lednLeftTol.Name = "lednLeftTol";
			lednLeftTol.PaddingHoriz = 9;
			lednLeftTol.PaddingVertical = 8;
			lednLeftTol.Size = new Size(59, 89);
			lednLeftTol.Spacing = 12;
			lednLeftTol.TabIndex = 5;
			lednLeftTol.Text = "9";
			// 
			// lblLeftTimeoutsLeft
			// 
			lblLeftTimeoutsLeft.Font = new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
			lblLeftTimeoutsLeft.ForeColor = Color.Black;
			lblLeftTimeoutsLeft.Location = new Point(190, 393);
			lblLeftTimeoutsLeft.Name = "lblLeftTimeoutsLeft";
			lblLeftTimeoutsLeft.Size = new Size(135, 49);
			lblLeftTimeoutsLeft.TabIndex = 784;
			lblLeftTimeoutsLeft.Text = "T.O.L";
			lblLeftTimeoutsLeft.TextAlign = ContentAlignment.MiddleCenter;
			lblLeftTimeoutsLeft.UseMnemonic = false;
			// 
			// lblLeftFouls
			// 
			lblLeftFouls.Font = new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
			lblLeftFouls.ForeColor = Color.Black;
			lblLeftFouls.Location = new Point(11, 393);
			lblLeftFouls.Name = "lblLeftFouls";
			lblLeftFouls.Size = new Size(170, 49);
			lblLeftFouls.TabIndex = 783;
			lblLeftFouls.Text = "FOULS";
			lblLeftFouls.TextAlign = ContentAlignment.MiddleCenter;
			lblLeftFouls.UseMnemonic = false;
			// 
			// lednLeftScore
			// 
			lednLeftScore.BackColor = Color.Black;
			lednLeftScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednLeftScore.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednLeftScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednLeftScore.FontSize = 100;
			lednLeftScore.ForeColor = Color.FromArgb(255, 128, 0);
			lednLeftScore.Location = new Point(68, 247);
			lednLeftScore.MaxValue = 199L;
			lednLeftScore.Name = "lednLeftScore";
			lednLeftScore.PaddingHoriz = 12;
			lednLeftScore.PaddingVertical = 11;
			lednLeftScore.Size = new Size(182, 122);
			lednLeftScore.Spacing = 17;
			lednLeftScore.TabIndex = 1;
			lednLeftScore.Text = "199";
			// 
			// lednRightFouls
			// 
			lednRightFouls.BackColor = Color.Black;
			lednRightFouls.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednRightFouls.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednRightFouls.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednRightFouls.FontSize = 73;
			lednRightFouls.ForeColor = Color.FromArgb(0, 192, 0);
			lednRightFouls.Location = new Point(825, 447);
			lednRightFouls.MaxValue = 19L;
			lednRightFouls.Name = "lednRightFouls";
			lednRightFouls.PaddingHoriz = 9;
			lednRightFouls.PaddingVertical = 8;
			lednRightFouls.Size = new Size(80, 89);
			lednRightFouls.Spacing = 12;
			lednRightFouls.TabIndex = 8;
			lednRightFouls.Text = "19";
			// 
			// lednRightTol
			// 
			lednRightTol.BackColor = Color.Black;
			lednRightTol.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednRightTol.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednRightTol.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednRightTol.FontSize = 73;
			lednRightTol.ForeColor = Color.FromArgb(0, 192, 0);
			lednRightTol.Location = new Point(673, 447);
			lednRightTol.MaxValue = 9L;
			lednRightTol.Name = "lednRightTol";
			lednRightTol.PaddingHoriz = 9;
			lednRightTol.PaddingVertical = 8;
			lednRightTol.Size = new Size(59, 89);
			lednRightTol.Spacing = 12;
			lednRightTol.TabIndex = 7;
			lednRightTol.Text = "9";
			// 
			// lblRightFouls
			// 
			lblRightFouls.Font = new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
			lblRightFouls.ForeColor = Color.Black;
			lblRightFouls.Location = new Point(780, 393);
			lblRightFouls.Name = "lblRightFouls";
			lblRightFouls.Size = new Size(170, 49);
			lblRightFouls.TabIndex = 778;
			lblRightFouls.Text = "FOULS";
			lblRightFouls.TextAlign = ContentAlignment.MiddleCenter;
			lblRightFouls.UseMnemonic = false;
			// 
			// lblPeriod
			// 
			lblPeriod.Font = new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
			lblPeriod.ForeColor = Color.Black;
			lblPeriod.Location = new Point(338, 241);
			lblPeriod.Name = "lblPeriod";
			lblPeriod.Size = new Size(284, 45);
			lblPeriod.TabIndex = 777;
			lblPeriod.Text = "PERIOD";
			lblPeriod.TextAlign = ContentAlignment.MiddleCenter;
			lblPeriod.UseMnemonic = false;
			// 
			// lednRightScore
			// 
			lednRightScore.BackColor = Color.Black;
			lednRightScore.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednRightScore.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednRightScore.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednRightScore.FontSize = 100;
			lednRightScore.ForeColor = Color.FromArgb(255, 128, 0);
			lednRightScore.Location = new Point(710, 247);
			lednRightScore.MaxValue = 199L;
			lednRightScore.Name = "lednRightScore";
			lednRightScore.PaddingHoriz = 12;
			lednRightScore.PaddingVertical = 11;
			lednRightScore.Size = new Size(182, 122);
			lednRightScore.Spacing = 17;
			lednRightScore.TabIndex = 3;
			lednRightScore.Text = "199";
			// 
			// lblCreatedBy
			// 
			lblCreatedBy.Font = new Font("Arial", 10.0f, FontStyle.Bold);
			lblCreatedBy.ForeColor = Color.Black;
			lblCreatedBy.Location = new Point(330, 218);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new Size(300, 20);
			lblCreatedBy.TabIndex = 771;
			lblCreatedBy.Text = "www.norrirex.com";
			lblCreatedBy.TextAlign = ContentAlignment.MiddleCenter;
			lblCreatedBy.UseMnemonic = false;
			// 
			// lblRightTimeoutsLeft
			// 
			lblRightTimeoutsLeft.Font = new Font("Arial", 28.0f, FontStyle.Bold | FontStyle.Underline);
			lblRightTimeoutsLeft.ForeColor = Color.Black;
			lblRightTimeoutsLeft.Location = new Point(635, 393);
			lblRightTimeoutsLeft.Name = "lblRightTimeoutsLeft";
			lblRightTimeoutsLeft.Size = new Size(135, 49);
			lblRightTimeoutsLeft.TabIndex = 779;
			lblRightTimeoutsLeft.Text = "T.O.L";
			lblRightTimeoutsLeft.TextAlign = ContentAlignment.MiddleCenter;
			lblRightTimeoutsLeft.UseMnemonic = false;
			// 
			// lednPeriod
			// 
			lednPeriod.BackColor = Color.Black;
			lednPeriod.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			lednPeriod.Font = new Font("Microsoft Sans Serif", 8.25f);
			lednPeriod.FontDigitFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lednPeriod.FontSize = 73;
			lednPeriod.ForeColor = Color.FromArgb(0, 192, 0);
			lednPeriod.Location = new Point(451, 290);
			lednPeriod.MaxValue = 9L;
			lednPeriod.Name = "lednPeriod";
			lednPeriod.PaddingHoriz = 9;
			lednPeriod.PaddingVertical = 8;
			lednPeriod.Size = new Size(59, 89);
			lednPeriod.Spacing = 12;
			lednPeriod.TabIndex = 2;
			lednPeriod.Text = "9";
			// 
			// ShapeContainer1
			// 
			ShapeContainer1.Location = new Point(0, 0);
			ShapeContainer1.Margin = new Padding(0);
			ShapeContainer1.Name = "ShapeContainer1";
			ShapeContainer1.Shapes.AddRange(new Shape[] { shpMainClockBorder });
			ShapeContainer1.Size = new Size(960, 540);
			ShapeContainer1.TabIndex = 795;
			ShapeContainer1.TabStop = false;
			// 
			// shpMainClockBorder
			// 
			shpMainClockBorder.BorderColor = Color.Black;
			shpMainClockBorder.BorderWidth = 6;
			shpMainClockBorder.FillColor = Color.Transparent;
			shpMainClockBorder.Location = new Point(326, 83);
			shpMainClockBorder.Name = "shpMainClockBorder";
			shpMainClockBorder.SelectionColor = Color.Transparent;
			shpMainClockBorder.Size = new Size(308, 126);
			// 
			// pspMainVideo
			// 
			pspMainVideo.BackColor = Color.Transparent;
			pspMainVideo.Controls.Add(mpVideo);
			pspMainVideo.Dock = DockStyle.Fill;
			pspMainVideo.DoubleBuffered = false;
			pspMainVideo.Location = new Point(0, 0);
			pspMainVideo.Name = "pspMainVideo";
			pspMainVideo.Size = new Size(960, 540);
			pspMainVideo.TabIndex = 1;
			// 
			// mpVideo
			// 
			mpVideo.Dock = DockStyle.Fill;
			mpVideo.Location = new Point(0, 0);
			mpVideo.LoopMedia = false;
			mpVideo.Name = "mpVideo";
			mpVideo.Position = 0.0;
			mpVideo.Size = new Size(960, 540);
			mpVideo.TabIndex = 1;
			mpVideo.URL = "";
			// 
			// frmDisplayScreenWithoutStats
			// 
			AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(960, 540);
			Controls.Add(psMain);
			Cursor = Cursors.Cross;
			DoubleBuffered = true;
			KeyPreview = true;
			Name = "frmDisplayScreenWithoutStats";
			Text = SCREEN_NAME;
			psMain.ResumeLayout(false);
			pspMainScoreboard.ResumeLayout(false);
			((ISupportInitialize)picScoreboardLogo).EndInit();
			pnlRightIndicators.ResumeLayout(false);
			((ISupportInitialize)picTeamLogoRight).EndInit();
			((ISupportInitialize)picTeamLogoLeft).EndInit();
			pnlLeftIndicators.ResumeLayout(false);
			tlpTop.ResumeLayout(false);
			((ISupportInitialize)picPictureTopRightPicture).EndInit();
			((ISupportInitialize)picPictureTopLeftPicture).EndInit();
			pspMainVideo.ResumeLayout(false);
			ResumeLayout(false);
		}

		internal virtual GALRARIX.Common.PanelStack psMain { get; set; }
		internal virtual GALRARIX.Common.PanelStackPanel pspMainScoreboard
		{
			get
			{
				return _pspMainScoreboard;
			}

			set
			{
				if (_pspMainScoreboard is object)
				{
					_pspMainScoreboard.SizeChanged -= pspMainScoreboard_SizeChanged;
				}

				_pspMainScoreboard = value;
				if (_pspMainScoreboard is object)
				{
					_pspMainScoreboard.SizeChanged += pspMainScoreboard_SizeChanged;
				}
			}
		}

		internal virtual GALRARIX.Common.PanelStackPanel pspMainVideo
		{
			get;

			set;
		}

		internal virtual GALRARIX.Common.MediaPlayer mpVideo { get; set; }
		internal virtual Label lblShotClock { get; set; }
		internal virtual Panel pnlRightIndicators { get; set; }
		internal virtual Label lblRightDoubleBonus { get; set; }
		internal virtual Label lblRightSingleBonus { get; set; }
		internal virtual GALRARIX.Common.TriangleShape tsPossessionRight
		{
			get
			{
				return _tsPossessionRight;
			}

			set
			{
				if (_tsPossessionRight is object)
				{
					_tsPossessionRight.Click -= tsPossessionRight_Click;
				}

				_tsPossessionRight = value;
				if (_tsPossessionRight is object)
				{
					_tsPossessionRight.Click += tsPossessionRight_Click;
				}
			}
		}

		internal virtual PictureBox picTeamLogoRight { get; set; }
		internal virtual PictureBox picTeamLogoLeft { get; set; }
		internal virtual Panel pnlLeftIndicators { get; set; }
		internal virtual GALRARIX.Common.TriangleShape tsPossessionLeft
		{
			get
			{
				return _tsPossessionLeft;
			}

			set
			{
				if (_tsPossessionLeft is object)
				{
					_tsPossessionLeft.Click -= tsPossessionLeft_Click;
				}

				_tsPossessionLeft = value;
				if (_tsPossessionLeft is object)
				{
					_tsPossessionLeft.Click += tsPossessionLeft_Click;
				}
			}
		}

		internal virtual Label lblLeftSingleBonus { get; set; }
		internal virtual Label lblLeftDoubleBonus { get; set; }
		internal virtual Label lblTeamNameRight { get; set; }
		internal virtual Label lblTeamNameLeft { get; set; }
		internal virtual TableLayoutPanel tlpTop { get; set; }
		internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent { get; set; }
		internal virtual PictureBox picPictureTopRightPicture { get; set; }
		internal virtual PictureBox picPictureTopLeftPicture { get; set; }
		internal virtual PictureBox picScoreboardLogo { get; set; }
		internal virtual GALRARIX.LED.LEDTime ledtMainClock
		{
			get
			{
				return _ledtMainClock;
			}

			set
			{
				if (_ledtMainClock is object)
				{
					_ledtMainClock.Leave -= HighlightElement_Leave;
					_ledtMainClock.Enter -= HighlightElement_Enter;
				}

				_ledtMainClock = value;
				if (_ledtMainClock is object)
				{
					_ledtMainClock.Leave += HighlightElement_Leave;
					_ledtMainClock.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual GALRARIX.LED.LEDNumber lednLeftFouls
		{
			get
			{
				return _lednLeftFouls;
			}

			set
			{
				if (_lednLeftFouls is object)
				{
					_lednLeftFouls.Leave -= HighlightElement_Leave;
					_lednLeftFouls.Enter -= HighlightElement_Enter;
				}

				_lednLeftFouls = value;
				if (_lednLeftFouls is object)
				{
					_lednLeftFouls.Leave += HighlightElement_Leave;
					_lednLeftFouls.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual GALRARIX.LED.LEDNumber lednLeftTol
		{
			get
			{
				return _lednLeftTol;
			}

			set
			{
				if (_lednLeftTol is object)
				{
					_lednLeftTol.Leave -= HighlightElement_Leave;
					_lednLeftTol.Enter -= HighlightElement_Enter;
				}

				_lednLeftTol = value;
				if (_lednLeftTol is object)
				{
					_lednLeftTol.Leave += HighlightElement_Leave;
					_lednLeftTol.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual Label lblLeftTimeoutsLeft { get; set; }
		internal virtual Label lblLeftFouls { get; set; }
		internal virtual GALRARIX.LED.LEDNumber lednLeftScore
		{
			get
			{
				return _lednLeftScore;
			}

			set
			{
				if (_lednLeftScore is object)
				{
					_lednLeftScore.Leave -= HighlightElement_Leave;
					_lednLeftScore.Enter -= HighlightElement_Enter;
				}

				_lednLeftScore = value;
				if (_lednLeftScore is object)
				{
					_lednLeftScore.Leave += HighlightElement_Leave;
					_lednLeftScore.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual GALRARIX.LED.LEDNumber lednRightFouls
		{
			get
			{
				return _lednRightFouls;
			}

			set
			{
				if (_lednRightFouls is object)
				{
					_lednRightFouls.Leave -= HighlightElement_Leave;
					_lednRightFouls.Enter -= HighlightElement_Enter;
				}

				_lednRightFouls = value;
				if (_lednRightFouls is object)
				{
					_lednRightFouls.Leave += HighlightElement_Leave;
					_lednRightFouls.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual GALRARIX.LED.LEDNumber lednRightTol
		{
			get
			{
				return _lednRightTol;
			}

			set
			{
				if (_lednRightTol is object)
				{
					_lednRightTol.Leave -= HighlightElement_Leave;
					_lednRightTol.Enter -= HighlightElement_Enter;
				}

				_lednRightTol = value;
				if (_lednRightTol is object)
				{
					_lednRightTol.Leave += HighlightElement_Leave;
					_lednRightTol.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual Label lblRightFouls { get; set; }
		internal virtual Label lblPeriod { get; set; }
		internal virtual GALRARIX.LED.LEDNumber lednRightScore
		{
			get
			{
				return _lednRightScore;
			}

			set
			{
				if (_lednRightScore is object)
				{
					_lednRightScore.Leave -= HighlightElement_Leave;
					_lednRightScore.Enter -= HighlightElement_Enter;
				}

				_lednRightScore = value;
				if (_lednRightScore is object)
				{
					_lednRightScore.Leave += HighlightElement_Leave;
					_lednRightScore.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual GALRARIX.LED.LEDTime ledtShotClock
		{
			get
			{
				return _ledtShotClock;
			}

			set
			{
				if (_ledtShotClock is object)
				{
					_ledtShotClock.Leave -= HighlightElement_Leave;
					_ledtShotClock.Enter -= HighlightElement_Enter;
				}

				_ledtShotClock = value;
				if (_ledtShotClock is object)
				{
					_ledtShotClock.Leave += HighlightElement_Leave;
					_ledtShotClock.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual Label lblCreatedBy { get; set; }
		internal virtual Label lblRightTimeoutsLeft { get; set; }
		internal virtual GALRARIX.LED.LEDNumber lednPeriod
		{
			get
			{
				return _lednPeriod;
			}

			set
			{
				if (_lednPeriod is object)
				{
					_lednPeriod.Leave -= HighlightElement_Leave;
					_lednPeriod.Enter -= HighlightElement_Enter;
				}

				_lednPeriod = value;
				if (_lednPeriod is object)
				{
					_lednPeriod.Leave += HighlightElement_Leave;
					_lednPeriod.Enter += HighlightElement_Enter;
				}
			}
		}

		internal virtual ShapeContainer ShapeContainer1 { get; set; }
		internal virtual RectangleShape shpMainClockBorder { get; set; }
		internal virtual GALRARIX.Common.Highlight ctlHighlight { get; set; }
	}
}
