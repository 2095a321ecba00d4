using GALRARIX.LED;
using Microsoft.VisualBasic.CompilerServices;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
	internal partial class frmOptions : Form
	{
        [DebuggerStepThrough()]
        private void InitializeRemainingControlsAndForm()
        {
            this.chkConfirmNewGame.Name = "chkConfirmNewGame";
            this.chkConfirmNewGame.Size = new System.Drawing.Size(77, 17);
            this.chkConfirmNewGame.TabIndex = 4;
            this.chkConfirmNewGame.Text = "New game";
            this.chkConfirmNewGame.UseVisualStyleBackColor = true;
            // 
            // kdsKeyDebounce
            // 
            this.kdsKeyDebounce.BackColor = System.Drawing.Color.Transparent;
            this.kdsKeyDebounce.Location = new System.Drawing.Point(23, 274);
            this.kdsKeyDebounce.Name = "kdsKeyDebounce";
            this.kdsKeyDebounce.Options = null;
            this.kdsKeyDebounce.Size = new System.Drawing.Size(267, 38);
            this.kdsKeyDebounce.TabIndex = 2;
            // 
            // psPictureTopRightPicture
            // 
            this.psPictureTopRightPicture.BackColor = System.Drawing.Color.Transparent;
            this.psPictureTopRightPicture.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopRightPicture.ChangeButtonText = "Change";
            this.psPictureTopRightPicture.ClearButtonText = "Clear";
            this.psPictureTopRightPicture.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopRightPicture.Location = new System.Drawing.Point(664, 25);
            this.psPictureTopRightPicture.Name = "psPictureTopRightPicture";
            this.psPictureTopRightPicture.Picture = null;
            this.psPictureTopRightPicture.PictureLabel = "Top right picture:";
            this.psPictureTopRightPicture.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureTopRightPicture.Size = new System.Drawing.Size(138, 91);
            this.psPictureTopRightPicture.TabIndex = 10;
            // 
            // psPictureTopLeftPicture
            // 
            this.psPictureTopLeftPicture.BackColor = System.Drawing.Color.Transparent;
            this.psPictureTopLeftPicture.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopLeftPicture.ChangeButtonText = "Change";
            this.psPictureTopLeftPicture.ClearButtonText = "Clear";
            this.psPictureTopLeftPicture.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPictureTopLeftPicture.Location = new System.Drawing.Point(471, 25);
            this.psPictureTopLeftPicture.Name = "psPictureTopLeftPicture";
            this.psPictureTopLeftPicture.Picture = null;
            this.psPictureTopLeftPicture.PictureLabel = "Top left picture:";
            this.psPictureTopLeftPicture.PictureSize = new System.Drawing.Size(75, 75);
            this.psPictureTopLeftPicture.Size = new System.Drawing.Size(138, 91);
            this.psPictureTopLeftPicture.TabIndex = 9;
            // 
            // dtsDigitType
            // 
            this.dtsDigitType.AllowedDigitTypes = new LEDTypeEnum[] {
        LEDTypeEnum.Segments,
        LEDTypeEnum.SegmentsThicker};
            this.dtsDigitType.BackColor = System.Drawing.Color.Transparent;
            this.dtsDigitType.BoxWidth = 120L;
            this.dtsDigitType.DigitSize = 45L;
            this.dtsDigitType.DigitTypeLabel = "Digit type:";
            this.dtsDigitType.DigitTypeSetting = GALRARIX.LED.LEDTypeEnum.Segments;
            this.dtsDigitType.Location = new System.Drawing.Point(23, 197);
            this.dtsDigitType.Name = "dtsDigitType";
            this.dtsDigitType.Size = new System.Drawing.Size(158, 55);
            this.dtsDigitType.TabIndex = 1;
            // 
            // cdsTopDisplayContent
            // 
            this.cdsTopDisplayContent.AutoSize = true;
            this.cdsTopDisplayContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cdsTopDisplayContent.BackColor = System.Drawing.Color.Transparent;
            this.cdsTopDisplayContent.HeaderText = "Top of scoreboard displays:";
            this.cdsTopDisplayContent.Location = new System.Drawing.Point(23, 25);
            this.cdsTopDisplayContent.MessageBoxWidth = 170;
            this.cdsTopDisplayContent.MessageLabel = "Scoreboard title:";
            this.cdsTopDisplayContent.MessageMaxLength = 120;
            this.cdsTopDisplayContent.Name = "cdsTopDisplayContent";
            this.cdsTopDisplayContent.Options = null;
            this.cdsTopDisplayContent.PictureBoxSize = new System.Drawing.Size(230, 55);
            this.cdsTopDisplayContent.PictureLabel = "Scoreboard banner:";
            this.cdsTopDisplayContent.Size = new System.Drawing.Size(343, 149);
            this.cdsTopDisplayContent.TabIndex = 0;
            // 
            // ldNotices
            // 
            this.ldNotices.Location = new System.Drawing.Point(471, 322);
            this.ldNotices.Name = "ldNotices";
            this.ldNotices.NoticeLogger = null;
            this.ldNotices.Options = null;
            this.ldNotices.Size = new System.Drawing.Size(439, 167);
            this.ldNotices.TabIndex = 12;
            // 
            // sfdTeam
            // 
            this.sfdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // ofdTeam
            // 
            this.ofdTeam.Filter = "Team Settings File (*.team)|*.team|All files (*.*)|*.*";
            // 
            // btnRegistration
            // 
            this.btnRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRegistration.Location = new System.Drawing.Point(12, 601);
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.Size = new System.Drawing.Size(130, 23);
            this.btnRegistration.TabIndex = 1;
            this.btnRegistration.Text = "Purchase Information";
            this.btnRegistration.UseVisualStyleBackColor = true;
            // 
            // btnUpgradeOptions
            // 
            this.btnUpgradeOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpgradeOptions.Location = new System.Drawing.Point(148, 601);
            this.btnUpgradeOptions.Name = "btnUpgradeOptions";
            this.btnUpgradeOptions.Size = new System.Drawing.Size(148, 23);
            this.btnUpgradeOptions.TabIndex = 2;
            this.btnUpgradeOptions.Text = "Import Options From v2";
            this.btnUpgradeOptions.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Location = new System.Drawing.Point(877, 601);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // tsRelayDelay
            // 
            this.tsRelayDelay.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsRelayDelay.BackColor = System.Drawing.Color.Transparent;
            this.tsRelayDelay.BoxWidthHours = 30L;
            this.tsRelayDelay.BoxWidthMinutes = 30L;
            this.tsRelayDelay.BoxWidthSeconds = 50L;
            this.tsRelayDelay.ButtonWidth = 20;
            this.tsRelayDelay.ButtonWidthAutoSize = true;
            this.tsRelayDelay.CanClear = false;
            this.tsRelayDelay.IsEmpty = false;
            this.tsRelayDelay.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsRelayDelay.LabelWidth = 70L;
            this.tsRelayDelay.Location = new System.Drawing.Point(5, 337);
            this.tsRelayDelay.MaxHours = 0L;
            this.tsRelayDelay.MaxMinutes = 0L;
            this.tsRelayDelay.MaxSeconds = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.tsRelayDelay.MinHours = 0L;
            this.tsRelayDelay.MinMinutes = 0L;
            this.tsRelayDelay.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsRelayDelay.Name = "tsRelayDelay";
            this.tsRelayDelay.SecondsDecimals = 3;
            this.tsRelayDelay.ShowClearButton = false;
            this.tsRelayDelay.Size = new System.Drawing.Size(160, 20);
            this.tsRelayDelay.TabIndex = 12;
            this.tsRelayDelay.Time = System.TimeSpan.Parse("00:00:00");
            this.tsRelayDelay.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsRelayDelay.TimeLabel = "Relay delay:";
            // 
            // lblRelayDelaySeconds
            // 
            this.lblRelayDelaySeconds.AutoSize = true;
            this.lblRelayDelaySeconds.Location = new System.Drawing.Point(171, 341);
            this.lblRelayDelaySeconds.Name = "lblRelayDelaySeconds";
            this.lblRelayDelaySeconds.Size = new System.Drawing.Size(47, 13);
            this.lblRelayDelaySeconds.TabIndex = 13;
            this.lblRelayDelaySeconds.Text = "seconds";
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 636);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnUpgradeOptions);
            this.Controls.Add(this.btnRegistration);
            this.Controls.Add(this.tcTabs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = SCREEN_NAME;
            this.tcTabs.ResumeLayout(false);
            this.tabGameSetup.ResumeLayout(false);
            this.tabGameSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlayerFoulsToFoulOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsFoulsForDoubleBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsFoulsForSingleBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsPlayersOnCourtCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsTimeoutsPerGame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nsNumberOfRegularPeriodsInGame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsShotClockLength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsShotClockLength1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTimeout2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsTimeout1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPeriodLength)).EndInit();
            this.pnlTimeoutsDisplayMode.ResumeLayout(false);
            this.pnlTimeoutsDisplayMode.PerformLayout();
            this.pnlUseShotClock.ResumeLayout(false);
            this.pnlUseShotClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsShowTenthsOfSecondOnShotClockBelowTime)).EndInit();
            this.pnlShotClockDisplayScreenShows.ResumeLayout(false);
            this.pnlShotClockDisplayScreenShows.PerformLayout();
            this.pnlStatisticsPanelsDisplay.ResumeLayout(false);
            this.pnlStatisticsPanelsDisplay.PerformLayout();
            this.tabTeams.ResumeLayout(false);
            this.gbTeam2.ResumeLayout(false);
            this.gbTeam2.PerformLayout();
            this.gbTeam1.ResumeLayout(false);
            this.gbTeam1.PerformLayout();
            this.tabScreenConfiguration.ResumeLayout(false);
            this.tlpScreenConfiguration.ResumeLayout(false);
            this.tlpScreenConfiguration.PerformLayout();
            this.tlpScreenConfigurationMain.ResumeLayout(false);
            this.tlpScreenConfigurationMain.PerformLayout();
            this.gbBackgroundPictures.ResumeLayout(false);
            this.tlpScreenConfigurationItems.ResumeLayout(false);
            this.tlpScreenConfigurationItems.PerformLayout();
            this.pnlScoreBanner.ResumeLayout(false);
            this.pnlScoreBanner.PerformLayout();
            this.tabVideos.ResumeLayout(false);
            this.tabVideos.PerformLayout();
            this.tabKeys.ResumeLayout(false);
            this.tabKeys.PerformLayout();
            this.tabColors.ResumeLayout(false);
            this.tabColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nsSelectedElementDisplayScreenThickness)).EndInit();
            this.tabSounds.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            this.tabText.PerformLayout();
            this.tabWebRemote.ResumeLayout(false);
            this.tabScoreBannerDisplay.ResumeLayout(false);
            this.tabScoreBannerColors.ResumeLayout(false);
            this.tlpScoreBannerColors.ResumeLayout(false);
            this.tlpScoreBannerColors.PerformLayout();
            this.tabDataOutput.ResumeLayout(false);
            this.tabDataOutput.PerformLayout();
            this.gbRelayControl.ResumeLayout(false);
            this.gbRelayControl.PerformLayout();
            this.pnlRelayControl.ResumeLayout(false);
            this.pnlRelayControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlRelay4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlRelay3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlRelay2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlRelay1)).EndInit();
            this.tabOther.ResumeLayout(false);
            this.tabOther.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsRelayDelay)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
