/*
 * Hosts the scoreboard display window, whose panel stack switches between a statistics panel and a
 * video panel. Option changes from the shared scoreboard rebuild or keep the statistics control.
 * Playback events from the shared video controller switch the visible panel. Key presses go both
 * to a debouncer and to UIHelper, which runs the matching scoreboard actions. Shown claims the
 * shared media player and registers the form with the registration notice list, and FormClosed
 * undoes both.
 */
using System;
using System.Windows.Forms;
using GALRARIX.OptionsModularUI;
using GALRARIX.Scoreboard;
using GALRARIX.Common;
using GALRARIX.Common.VideoPlayer;

namespace Basketball_Scoreboard_Premier
{
	partial class frmDisplayScreenWithStats {

		private const string SCREEN_NAME = "Display Screen";
		
		/// <summary>
		/// The setter moves the OptionsChanged subscription from the old scoreboard to the new one,
		/// so only the current scoreboard triggers ApplyOptions. Assigning null detaches the
		/// handler.
		/// </summary>
		protected virtual BasketballScoreboardPremier m_oScoreboard {
			get {
				return this._m_oScoreboard;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				BasketballScoreboardPremier.OptionsChangedEventHandler eventHandler = this.m_oScoreboard_OptionsChanged;
				if (this._m_oScoreboard != null) {
					this._m_oScoreboard.OptionsChanged -= eventHandler;
				}
				this._m_oScoreboard = value;
				if ((this._m_oScoreboard != null)) {
					this._m_oScoreboard.OptionsChanged += eventHandler;
				}
			}
		}
		private BasketballScoreboardPremier _m_oScoreboard;
		private RedrawCover m_oCover;
		/// <summary>
		/// Like m_oScoreboard, the setter detaches both playback handlers from the old controller
		/// before attaching them to the new one.
		/// </summary>
		private ExternalController m_oVideoPlayerController {
			get {
				return this._m_oVideoPlayerController;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				ExternalController.PlaybackStartedEventHandler eventHandler1 = this.m_oVideoPlayerController_PlaybackStarted;
				ExternalController.PlaybackEndedEventHandler eventHandler = this.m_oVideoPlayerController_PlaybackEnded;
				if (this._m_oVideoPlayerController != null) {
					this._m_oVideoPlayerController.PlaybackStarted -= eventHandler1;
					this._m_oVideoPlayerController.PlaybackEnded -= eventHandler;
				}
				this._m_oVideoPlayerController = value;
				if ((this._m_oVideoPlayerController != null)) {
					this._m_oVideoPlayerController.PlaybackStarted += eventHandler1;
					this._m_oVideoPlayerController.PlaybackEnded += eventHandler;
				}
			}
		}
		private ExternalController _m_oVideoPlayerController;
		private FileOptionApplierList m_oFileOptionAppliers;
		/// <summary>
		/// Cached so that a statistics control created later can be given the current activation
		/// state.
		/// </summary>
		private bool m_IsFormActive;
		private KeyDebounce m_oKeyDebounce {
			get {
				return this._m_oKeyDebounce;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				KeyDebounce.DebouncedKeyDownEventHandler eventHandler = this.m_oKeyDebounce_DebouncedKeyDown;
				if (this._m_oKeyDebounce != null) {
					this._m_oKeyDebounce.DebouncedKeyDown -= eventHandler;
				}
				this._m_oKeyDebounce = value;
				if ((this._m_oKeyDebounce != null)) {
					this._m_oKeyDebounce.DebouncedKeyDown += eventHandler;
				}
			}
		}
		private KeyDebounce _m_oKeyDebounce;
		/// <summary>
		/// The statistics control currently inside pspMainScoreboard. It is null until
		/// UpdateDisplayedScreen creates one, and again after disposal.
		/// </summary>
		ScoreboardScreenControlBase m_oDisplayControl;

		public frmDisplayScreenWithStats(BasketballScoreboardPremier TheScoreboard) : base()
		{
			this.Disposed += frmDisplayScreenWithStats_Disposed;
			this.FormClosed += frmDisplayScreenWithStats_FormClosed;
			this.FormClosing += frmDisplayScreenWithStats_FormClosing;
			this.KeyDown += frmDisplayScreenWithStats_KeyDown;
			this.KeyUp += frmDisplayScreenWithStats_KeyUp;
			this.Shown += frmDisplayScreenWithStats_Shown;
			this.Activated += frmDisplayScreenWithStats_Activated;
			this.Deactivate += frmDisplayScreenWithStats_Deactivate;
			CodeResizingChanged += frmDisplayScreenWithStats_CodeResizingChanged;

			InitializeComponent();

			// The scoreboard and debouncer must be assigned before ApplyOptions runs, because it
			// reads the options, sets the debouncer's options and swaps controls under the cover.
			m_oScoreboard = TheScoreboard;
			Control oThis = this;
			m_oCover = new RedrawCover(ref oThis);
			m_oKeyDebounce = new KeyDebounce();
			m_oVideoPlayerController = m_oScoreboard.VideoPlayerController;
			m_oFileOptionAppliers = new FileOptionApplierList();
			// An empty path clears the background image; any other path loads the image from that
			// file.
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureDisplayScreen, (sender, TheUseFilePath) => BackgroundImage = TheUseFilePath.Length == 0 ? null : System.Drawing.Image.FromFile(TheUseFilePath)));

			// This creates the statistics panel the options choose.
			ApplyOptions();
		}


		#region Display Control Selection

		/// <summary>
		/// Picks the control type from the StatisticsPanelsDisplay option. If the current control
		/// already has that type, it returns early so nothing is rebuilt. For a value that matches
		/// neither case, newControl stays null, the old control is still removed, and the panel is
		/// left empty.
		/// </summary>
		private void UpdateDisplayedScreen()
		{
			ScoreboardScreenControlBase newControl = null;
			switch (m_oScoreboard.Options.StatisticsPanelsDisplay.Value)
			{
				case ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers:
				{
					if (m_oDisplayControl is DisplayScreenWithStatsAllPlayers)
					{
						return;
					}

					newControl = new DisplayScreenWithStatsAllPlayers(m_oScoreboard);
					break;
				}
				case ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers:
				{
					if (m_oDisplayControl is DisplayScreenWithStatsOnCourtPlayers)
					{
						return;
					}

					newControl = new DisplayScreenWithStatsOnCourtPlayers(m_oScoreboard);
					break;
				}
			}

			// The remove and add steps run between Cover and Uncover of the RedrawCover built on
			// this form.
			m_oCover.Cover();
			{
				if (m_oDisplayControl != null)
				{
					pspMainScoreboard.Controls.Remove(m_oDisplayControl);
					m_oDisplayControl.Dispose();
					m_oDisplayControl = null;
				}

				if (newControl != null)
				{
					// The control gets the activation state before it is shown, because the
					// IsFormActive setter only forwards later changes.
					newControl.IsFormActive = IsFormActive;
					pspMainScoreboard.Controls.Add(newControl);
					newControl.Dock = DockStyle.Fill;
					m_oDisplayControl = newControl;
				}
			}
			m_oCover.Uncover();
		}

		/// <summary>
		/// Passes the base form's code-resizing flag on to the current statistics control.
		/// </summary>
		private void frmDisplayScreenWithStats_CodeResizingChanged(BaseScoreboardForm sender, bool IsCodeResizing)
		{
			if (m_oDisplayControl != null)
			{
				m_oDisplayControl.CodeResizing = IsCodeResizing;
			}
		}

		#endregion

		/// <summary>
		/// Setting the two properties to null unsubscribes this form from the shared scoreboard and
		/// video controller, so they no longer call into a disposed form.
		/// </summary>
		private void frmDisplayScreenWithStats_Disposed(object sender, System.EventArgs e)
		{
			if (m_oDisplayControl != null)
			{
				m_oDisplayControl.Dispose();
				m_oDisplayControl = null;
			}
			m_oVideoPlayerController = null;
			m_oFileOptionAppliers.Dispose();
			m_oKeyDebounce.Dispose();
			m_oScoreboard = null;
		}

		/// <summary>
		/// The shared media player is released only if this form still holds it, so a player set by
		/// another form is left alone.
		/// </summary>
		private void frmDisplayScreenWithStats_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (m_oScoreboard.VideoPlayerController.MediaPlayer == mpVideo) {
				m_oScoreboard.VideoPlayerController.MediaPlayer = null;
			}
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
		}

		/// <summary>
		/// Returns at once when IsClosing is set. Closing because the owner closes, or by
		/// application exit, goes through without asking. For any other reason the scoreboard
		/// decides through the ref flag, asking for confirmation when ConfirmCloseScoreboard is
		/// set.
		/// </summary>
		private void frmDisplayScreenWithStats_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (IsClosing)
			{
				return;
			}

			if (e.CloseReason != CloseReason.ApplicationExitCall)
			{
				if (e.CloseReason == CloseReason.FormOwnerClosing)
				{
					return;
				}

				var cancel = e.Cancel;
				m_oScoreboard.FormClosing(ref cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
				e.Cancel = cancel;
			}
		}

		private void frmDisplayScreenWithStats_KeyDown(object sender, KeyEventArgs e)
		{
			// Each key goes to the debouncer first, which raises DebouncedKeyDown on its own, and
			// then to UIHelper for immediate key-down actions.
			m_oKeyDebounce.KeyDown(e.KeyCode);

			if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
			{
				return;
			}
		}

		private void frmDisplayScreenWithStats_KeyUp(object sender, KeyEventArgs e)
		{
			m_oKeyDebounce.KeyUp(e.KeyCode);

			if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
			{
				return;
			}
		}

		private void m_oKeyDebounce_DebouncedKeyDown(object sender, System.Windows.Forms.Keys TheKey)
		{
			if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
			{
				return;
			}
		}

		/// <summary>
		/// Runs once from the constructor and again on every OptionsChanged from the scoreboard.
		/// </summary>
		private void ApplyOptions()
		{
			this.BackColor = m_oScoreboard.Options.ColorBackground.Value;
			m_oKeyDebounce.Options = m_oScoreboard.Options.KeyDebounce;
			UpdateDisplayedScreen();
		}

		private void m_oScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
		{
			ApplyOptions();
		}

		private void frmDisplayScreenWithStats_Shown(object sender, System.EventArgs e)
		{
			// mpVideo becomes the controller's player, which PlaybackStarted requires before it
			// shows the video panel.
			m_oScoreboard.VideoPlayerController.MediaPlayer = mpVideo;
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
		}

		// Video Show
		private void m_oVideoPlayerController_PlaybackEnded(ExternalController sender)
		{
			// Switches back only while the video panel is showing; otherwise the current panel is
			// left as it is.
			if (psMain.CurrentPanel == pspMainVideo)
			{
				psMain.CurrentPanel = pspMainScoreboard;
			}
		}

		private void m_oVideoPlayerController_PlaybackStarted(ExternalController sender)
		{
			// Playback routed to another form's player leaves this form on its scoreboard panel.
			if (m_oVideoPlayerController.MediaPlayer == mpVideo)
			{
				psMain.CurrentPanel = pspMainVideo;
			}
		}

		private void frmDisplayScreenWithStats_Activated(object sender, System.EventArgs e)
		{
			IsFormActive = true;
		}

		private void frmDisplayScreenWithStats_Deactivate(object sender, System.EventArgs e)
		{
			IsFormActive = false;
			// Key-up events for keys released while another window has focus do not reach this
			// form, so the debouncer's pending key-up state is cleared here.
			m_oKeyDebounce.ClearKeyUpRequirements();
		}

		/// <summary>
		/// The setter ignores unchanged values and forwards each change to the current statistics
		/// control.
		/// </summary>
		private bool IsFormActive {
			get {
				return m_IsFormActive;
			}
			set {
				if (value == m_IsFormActive)
				{
					return;
				}

				m_IsFormActive = value;

				if (m_oDisplayControl != null)
				{
					m_oDisplayControl.IsFormActive = IsFormActive;
				}
			}
		}
	}
}
