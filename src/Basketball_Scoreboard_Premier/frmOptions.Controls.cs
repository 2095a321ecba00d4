/*
 * Declares the form's control properties, each over its own backing field. Every setter is marked
 * Synchronized, so setting any of them locks the form instance for the duration of the set, while
 * getters just return the field. Properties whose controls raise events used by the form swap
 * those handlers in the setter. The old control is unhooked before the field changes and the new
 * one hooked after, so reassigning a property moves the handlers and never leaves a control with
 * them twice. The rest only store the reference.
 */
namespace Basketball_Scoreboard_Premier
{
	// The control properties the designer code uses and no other part of frmOptions declared;
	// the buttons and the screen selector attach their handlers here.
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Virtual, like every property here, so a derived form can override it.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnOk
		{
			// The getter takes no lock, so a read can run while another thread is inside the
			// synchronized setter.
			get
			{
				return _btnOk;
			}

			// Synchronized on an instance member locks on the form itself, so two sets on the same
			// form run one after the other.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The old button is unhooked only if there is one. On the first assignment the
				// field is still null, and assigning null simply leaves no button hooked.
				if (_btnOk != null)
				{
					_btnOk.Click -= btnOk_Click;
				}
				// The field changes between the two null checks. Unhooking after this line would
				// remove the handler from the new button instead of the old one.
				_btnOk = value;
				if (_btnOk != null)
				{
					_btnOk.Click += btnOk_Click;
				}
			}
		}
		/// <summary>
		/// Same swap as btnOk, with btnCancel_Click as the handler.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnCancel
		{
			get
			{
				return _btnCancel;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCancel != null)
				{
					_btnCancel.Click -= btnCancel_Click;
				}
				_btnCancel = value;
				if (_btnCancel != null)
				{
					_btnCancel.Click += btnCancel_Click;
				}
			}
		}
		/// <summary>
		/// A plain setter, with no handler attached through it, like every property below that has
		/// no null checks.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksPeriodClockReset
		{
			get
			{
				return _ksPeriodClockReset;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodClockReset = value;
			}
		}
		internal virtual GALRARIX.Options.PictureSelect psScoreboardLogo
		{
			get
			{
				return _psScoreboardLogo;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_psScoreboardLogo = value;
			}
		}
		/// <summary>
		/// Four selector events are tied to four handlers, each removed from the old selector
		/// before the field changes, so a replaced selector stops calling into this form.
		/// </summary>
		internal virtual GALRARIX.NetworkScoreboard.ProfileScreenSelector pssScreens
		{
			get
			{
				return _pssScreens;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_pssScreens != null)
				{
					_pssScreens.PositionUsingCoordinatesSelecting -= pssScreens_PositionUsingCoordinatesSelecting;
					_pssScreens.ProfileScreenChanged -= pssScreens_ProfileScreenChanged;
					_pssScreens.ProfileScreenTypeGroupEnabledChanging -= pssScreens_ProfileScreenTypeGroupEnabledChanging;
					_pssScreens.SizePositionWizardVisibleChanged -= pssScreens_SizePositionWizardVisibleChanged;
				}
				// Assigning null here detaches all four handlers and attaches none.
				_pssScreens = value;
				if (_pssScreens != null)
				{
					_pssScreens.PositionUsingCoordinatesSelecting += pssScreens_PositionUsingCoordinatesSelecting;
					_pssScreens.ProfileScreenChanged += pssScreens_ProfileScreenChanged;
					_pssScreens.ProfileScreenTypeGroupEnabledChanging += pssScreens_ProfileScreenTypeGroupEnabledChanging;
					_pssScreens.SizePositionWizardVisibleChanged += pssScreens_SizePositionWizardVisibleChanged;
				}
			}
		}
		/// <summary>
		/// No CheckedChanged handler is hooked through this property.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkShowIntroScreenAtStartup
		{
			get
			{
				return _chkShowIntroScreenAtStartup;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkShowIntroScreenAtStartup = value;
			}
		}
		/// <summary>
		/// The tab control and each tab page below are plain setters; none of them hooks a handler.
		/// </summary>
		internal virtual System.Windows.Forms.TabControl tcTabs
		{
			get
			{
				return _tcTabs;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tcTabs = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabKeys
		{
			get
			{
				return _tabKeys;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabKeys = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabDataOutput
		{
			get
			{
				return _tabDataOutput;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabDataOutput = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabOther
		{
			get
			{
				return _tabOther;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabOther = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabScreenConfiguration
		{
			get
			{
				return _tabScreenConfiguration;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabScreenConfiguration = value;
			}
		}
		/// <summary>
		/// Plain setter; the data output selector gets no handler through this property.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.DataOutputSelect dosDataOutput
		{
			get
			{
				return _dosDataOutput;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_dosDataOutput = value;
			}
		}
		/// <summary>
		/// This display's type comes from the NoticeLog namespace, not from GALRARIX.
		/// </summary>
		internal virtual NoticeLog.LogDisplay ldNotices
		{
			get
			{
				return _ldNotices;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ldNotices = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabWebRemote
		{
			get
			{
				return _tabWebRemote;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabWebRemote = value;
			}
		}
		/// <summary>
		/// Plain setter; the web remote selector gets no handler through this property.
		/// </summary>
		internal virtual GALRARIX.HttpRemote2.HttpRemoteServerSelect hrssWebRemote
		{
			get
			{
				return _hrssWebRemote;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_hrssWebRemote = value;
			}
		}
		/// <summary>
		/// Label4 and Label3 keep their designer names and, like the other labels here, only store
		/// the reference.
		/// </summary>
		internal virtual System.Windows.Forms.Label Label4
		{
			get
			{
				return _Label4;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label3
		{
			get
			{
				return _Label3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabSounds
		{
			get
			{
				return _tabSounds;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabSounds = value;
			}
		}
		/// <summary>
		/// The sound selectors (buzzer, end of timeout, shot clock expiration, end of period) are
		/// plain setters.
		/// </summary>
		internal virtual GALRARIX.Options.SoundSelect ssBuzzer
		{
			get
			{
				return _ssBuzzer;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ssBuzzer = value;
			}
		}
		internal virtual GALRARIX.Options.SoundSelect ssEndOfTimeout
		{
			get
			{
				return _ssEndOfTimeout;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ssEndOfTimeout = value;
			}
		}
		internal virtual GALRARIX.Options.SoundSelect ssShotClockExpiration
		{
			get
			{
				return _ssShotClockExpiration;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ssShotClockExpiration = value;
			}
		}
		internal virtual GALRARIX.Options.SoundSelect ssEndOfPeriod
		{
			get
			{
				return _ssEndOfPeriod;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ssEndOfPeriod = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabTeams
		{
			get
			{
				return _tabTeams;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabTeams = value;
			}
		}
		/// <summary>
		/// Team2's logo selector is declared before Team1's; order here does not change behaviour.
		/// </summary>
		internal virtual GALRARIX.Options.PictureSelect psTeamLogoTeam2
		{
			get
			{
				return _psTeamLogoTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_psTeamLogoTeam2 = value;
			}
		}
		internal virtual GALRARIX.Options.PictureSelect psTeamLogoTeam1
		{
			get
			{
				return _psTeamLogoTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_psTeamLogoTeam1 = value;
			}
		}
		/// <summary>
		/// The team name text selectors store their reference only.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsTeamNameTeam2
		{
			get
			{
				return _tsTeamNameTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTeamNameTeam2 = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTeamNameTeam1
		{
			get
			{
				return _tsTeamNameTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTeamNameTeam1 = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabVideos
		{
			get
			{
				return _tabVideos;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabVideos = value;
			}
		}
		/// <summary>
		/// Plain setter; the video player selector gets no handler through this property.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.VideoPlayerSelect vpsVideoPlayer
		{
			get
			{
				return _vpsVideoPlayer;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_vpsVideoPlayer = value;
			}
		}
		/// <summary>
		/// RosterSelect is used unqualified, so it resolves within this program's namespace rather
		/// than GALRARIX.
		/// </summary>
		internal virtual RosterSelect rsTeamRosterTeam2
		{
			get
			{
				return _rsTeamRosterTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rsTeamRosterTeam2 = value;
			}
		}
		internal virtual RosterSelect rsTeamRosterTeam1
		{
			get
			{
				return _rsTeamRosterTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rsTeamRosterTeam1 = value;
			}
		}
		/// <summary>
		/// The team group boxes are plain setters.
		/// </summary>
		internal virtual System.Windows.Forms.GroupBox gbTeam1
		{
			get
			{
				return _gbTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_gbTeam1 = value;
			}
		}
		/// <summary>
		/// Each team's export and import button has its own handler, swapped the same way as btnOk.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnTeam1Export
		{
			get
			{
				return _btnTeam1Export;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnTeam1Export != null)
				{
					_btnTeam1Export.Click -= btnTeam1Export_Click;
				}
				_btnTeam1Export = value;
				if (_btnTeam1Export != null)
				{
					_btnTeam1Export.Click += btnTeam1Export_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnTeam1Import
		{
			get
			{
				return _btnTeam1Import;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnTeam1Import != null)
				{
					_btnTeam1Import.Click -= btnTeam1Import_Click;
				}
				_btnTeam1Import = value;
				if (_btnTeam1Import != null)
				{
					_btnTeam1Import.Click += btnTeam1Import_Click;
				}
			}
		}
		/// <summary>
		/// There is one SaveFileDialog and one OpenFileDialog property, not one per team.
		/// </summary>
		internal virtual System.Windows.Forms.SaveFileDialog sfdTeam
		{
			get
			{
				return _sfdTeam;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_sfdTeam = value;
			}
		}
		internal virtual System.Windows.Forms.OpenFileDialog ofdTeam
		{
			get
			{
				return _ofdTeam;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ofdTeam = value;
			}
		}
		internal virtual System.Windows.Forms.GroupBox gbTeam2
		{
			get
			{
				return _gbTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_gbTeam2 = value;
			}
		}
		/// <summary>
		/// Team2 import uses the same unhook, store, hook order as Team1.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnTeam2Import
		{
			get
			{
				return _btnTeam2Import;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnTeam2Import != null)
				{
					_btnTeam2Import.Click -= btnTeam2Import_Click;
				}
				_btnTeam2Import = value;
				if (_btnTeam2Import != null)
				{
					_btnTeam2Import.Click += btnTeam2Import_Click;
				}
			}
		}
		/// <summary>
		/// Team2 export mirrors Team1 export with btnTeam2Export_Click.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnTeam2Export
		{
			get
			{
				return _btnTeam2Export;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnTeam2Export != null)
				{
					_btnTeam2Export.Click -= btnTeam2Export_Click;
				}
				_btnTeam2Export = value;
				if (_btnTeam2Export != null)
				{
					_btnTeam2Export.Click += btnTeam2Export_Click;
				}
			}
		}
		/// <summary>
		/// No Click handler is hooked through Button1 or Button2.
		/// </summary>
		internal virtual System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Button1 = value;
			}
		}
		internal virtual System.Windows.Forms.Button Button2
		{
			get
			{
				return _Button2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Button2 = value;
			}
		}
		/// <summary>
		/// Plain label setter, like the other labels in this part.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblPlayersOnCourtCount
		{
			get
			{
				return _lblPlayersOnCourtCount;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPlayersOnCourtCount = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblStatisticsPanelsDisplay
		{
			get
			{
				return _lblStatisticsPanelsDisplay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblStatisticsPanelsDisplay = value;
			}
		}
		/// <summary>
		/// Neither this panel nor the two radio buttons after it hook a handler through their
		/// setters.
		/// </summary>
		internal virtual System.Windows.Forms.Panel pnlStatisticsPanelsDisplay
		{
			get
			{
				return _pnlStatisticsPanelsDisplay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlStatisticsPanelsDisplay = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbStatisticsPanelsDisplayOnCourtPlayers
		{
			get
			{
				return _rbStatisticsPanelsDisplayOnCourtPlayers;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbStatisticsPanelsDisplayOnCourtPlayers = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbStatisticsPanelsDisplayAllPlayers
		{
			get
			{
				return _rbStatisticsPanelsDisplayAllPlayers;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbStatisticsPanelsDisplayAllPlayers = value;
			}
		}
		/// <summary>
		/// Plain setter; the top display content selector gets no handler through this property.
		/// </summary>
		internal virtual GALRARIX.OptionsModularUI.ContentDisplaySelect cdsTopDisplayContent
		{
			get
			{
				return _cdsTopDisplayContent;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cdsTopDisplayContent = value;
			}
		}
		/// <summary>
		/// The timeouts and bonus labels only store their reference.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblTimeoutsPerGame
		{
			get
			{
				return _lblTimeoutsPerGame;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTimeoutsPerGame = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblFoulsForSingleBonus
		{
			get
			{
				return _lblFoulsForSingleBonus;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblFoulsForSingleBonus = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblFoulsForDoubleBonus
		{
			get
			{
				return _lblFoulsForDoubleBonus;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblFoulsForDoubleBonus = value;
			}
		}
		/// <summary>
		/// Neither shot clock checkbox hooks CheckedChanged through its setter.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkStopPeriodClockWhenShotClockExpires
		{
			get
			{
				return _chkStopPeriodClockWhenShotClockExpires;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkStopPeriodClockWhenShotClockExpires = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkShowTenthsOfSecondOnShotClock
		{
			get
			{
				return _chkShowTenthsOfSecondOnShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkShowTenthsOfSecondOnShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblShowTenthsOfSecondOnShotClock
		{
			get
			{
				return _lblShowTenthsOfSecondOnShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblShowTenthsOfSecondOnShotClock = value;
			}
		}
		/// <summary>
		/// The digit type and period clock direction selectors are plain setters.
		/// </summary>
		internal virtual GALRARIX.Options.DigitTypeSelect dtsDigitType
		{
			get
			{
				return _dtsDigitType;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_dtsDigitType = value;
			}
		}
		internal virtual GALRARIX.Options.ClockDirectionSelect cdsPeriodClockDirection
		{
			get
			{
				return _cdsPeriodClockDirection;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cdsPeriodClockDirection = value;
			}
		}
		/// <summary>
		/// Plain label setter.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblPlayerFoulsToFoulOut
		{
			get
			{
				return _lblPlayerFoulsToFoulOut;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblPlayerFoulsToFoulOut = value;
			}
		}
		/// <summary>
		/// Plain tab page setter, like the other tab pages.
		/// </summary>
		internal virtual System.Windows.Forms.TabPage tabGameSetup
		{
			get
			{
				return _tabGameSetup;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabGameSetup = value;
			}
		}
		/// <summary>
		/// The use-shot-clock and shot-clock-display labels only store their reference.
		/// </summary>
		internal virtual System.Windows.Forms.Label lblUseShotClock
		{
			get
			{
				return _lblUseShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblUseShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblShotClockDisplayScreenShows
		{
			get
			{
				return _lblShotClockDisplayScreenShows;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClockDisplayScreenShows = value;
			}
		}
		/// <summary>
		/// The shot-clock-display radio buttons hook no handler through their setters.
		/// </summary>
		internal virtual System.Windows.Forms.RadioButton rbShotClockDisplayScreenShowsScoreboardLogo
		{
			get
			{
				return _rbShotClockDisplayScreenShowsScoreboardLogo;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbShotClockDisplayScreenShowsScoreboardLogo = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbShotClockDisplayScreenShowsShotClock
		{
			get
			{
				return _rbShotClockDisplayScreenShowsShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbShotClockDisplayScreenShowsShotClock = value;
			}
		}
		/// <summary>
		/// The use-shot-clock radio buttons are plain as well; nothing here reacts to their change.
		/// </summary>
		internal virtual System.Windows.Forms.RadioButton rbUseShotClockDisabled
		{
			get
			{
				return _rbUseShotClockDisabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbUseShotClockDisabled = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbUseShotClockEnabled
		{
			get
			{
				return _rbUseShotClockEnabled;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbUseShotClockEnabled = value;
			}
		}
		/// <summary>
		/// The two shot clock panels are plain setters.
		/// </summary>
		internal virtual System.Windows.Forms.Panel pnlShotClockDisplayScreenShows
		{
			get
			{
				return _pnlShotClockDisplayScreenShows;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlShotClockDisplayScreenShows = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlUseShotClock
		{
			get
			{
				return _pnlUseShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlUseShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabText
		{
			get
			{
				return _tabText;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabText = value;
			}
		}
		/// <summary>
		/// The text selectors from here to tsTextShotClock are all plain setters.
		/// </summary>
		internal virtual GALRARIX.Options.TextSelect tsTextPeriod
		{
			get
			{
				return _tsTextPeriod;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPeriod = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextPlayerPoints
		{
			get
			{
				return _tsTextPlayerPoints;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPlayerPoints = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextPlayerFouls
		{
			get
			{
				return _tsTextPlayerFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPlayerFouls = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextPlayerNumber
		{
			get
			{
				return _tsTextPlayerNumber;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPlayerNumber = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextPlayerName
		{
			get
			{
				return _tsTextPlayerName;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPlayerName = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextBonus
		{
			get
			{
				return _tsTextBonus;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextBonus = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextTimeoutsLeft
		{
			get
			{
				return _tsTextTimeoutsLeft;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextTimeoutsLeft = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextFouls
		{
			get
			{
				return _tsTextFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextFouls = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextScore
		{
			get
			{
				return _tsTextScore;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextScore = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextPossession
		{
			get
			{
				return _tsTextPossession;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPossession = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextShotClock
		{
			get
			{
				return _tsTextShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextShotClock = value;
			}
		}
		/// <summary>
		/// The only handler in the text group, swapped like the other buttons.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnTextReset
		{
			get
			{
				return _btnTextReset;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnTextReset != null)
				{
					_btnTextReset.Click -= btnTextReset_Click;
				}
				_btnTextReset = value;
				if (_btnTextReset != null)
				{
					_btnTextReset.Click += btnTextReset_Click;
				}
			}
		}
		/// <summary>
		/// Plain tab page setter.
		/// </summary>
		internal virtual System.Windows.Forms.TabPage tabColors
		{
			get
			{
				return _tabColors;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabColors = value;
			}
		}
		/// <summary>
		/// The color selectors from here to the end are all plain setters and hook no handler.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorBackground
		{
			get
			{
				return _csColorBackground;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorBackground = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPlayerPoints
		{
			get
			{
				return _csColorPlayerPoints;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPlayerPoints = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPlayerFoulsFouledOut
		{
			get
			{
				return _csColorPlayerFoulsFouledOut;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPlayerFoulsFouledOut = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPlayerFouls
		{
			get
			{
				return _csColorPlayerFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPlayerFouls = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPlayerNumber
		{
			get
			{
				return _csColorPlayerNumber;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPlayerNumber = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPlayerName
		{
			get
			{
				return _csColorPlayerName;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPlayerName = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorTimeouts
		{
			get
			{
				return _csColorTimeouts;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorTimeouts = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorFouls
		{
			get
			{
				return _csColorFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorFouls = value;
			}
		}
		/// <summary>
		/// The last color selector follows the same plain pattern as the others.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorPeriod
		{
			get
			{
				return _csColorPeriod;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPeriod = value;
			}
		}
	}
}
