namespace Basketball_Scoreboard_Premier
{
	internal partial class frmOptions : System.Windows.Forms.Form
	{

		/// <summary>
		/// Each control is reached through a property over a backing field. Plain properties like
		/// this only store the control and wire no events.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorScores
		{
			get
			{
				return _csColorScores;
			}

			// Synchronized on an instance setter locks this form object for the assignment. All
			// these setters therefore serialise with one another and with any lock(this) in the
			// class. The getter takes no lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorScores = value;
			}
		}
		/// <summary>
		/// UpdateForUseShotClock enables or disables this colour selector together with the other
		/// shot clock controls.
		/// </summary>
		internal virtual GALRARIX.Options.ColorSelect csColorShotClock
		{
			get
			{
				return _csColorShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorShotClock = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPeriodClock
		{
			get
			{
				return _csColorPeriodClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPeriodClock = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorTextAndBorders
		{
			get
			{
				return _csColorTextAndBorders;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorTextAndBorders = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorNumberBackground
		{
			get
			{
				return _csColorNumberBackground;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorNumberBackground = value;
			}
		}
		/// <summary>
		/// Button properties move their Click handler with the button. Assigning a new button
		/// detaches the handler from the old one and attaches it to the new one.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnColorsReset
		{
			get
			{
				return _btnColorsReset;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The handler is detached before the field changes. Otherwise the old button would
				// still run the colour reset after being replaced.
				if (_btnColorsReset != null)
				{
					_btnColorsReset.Click -= btnColorsReset_Click;
				}
				_btnColorsReset = value;
				if (_btnColorsReset != null)
				{
					// Assigning the same button twice detaches and then reattaches the handler, so
					// it ends with exactly one subscription. Assigning null leaves no handler
					// attached.
					_btnColorsReset.Click += btnColorsReset_Click;
				}
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorBonusOn
		{
			get
			{
				return _csColorBonusOn;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorBonusOn = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPossessionOn
		{
			get
			{
				return _csColorPossessionOn;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPossessionOn = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorTeam1Name
		{
			get
			{
				return _csColorTeam1Name;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorTeam1Name = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorTeam2Name
		{
			get
			{
				return _csColorTeam2Name;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorTeam2Name = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontOtherFieldHeaders
		{
			get
			{
				return _fsFontOtherFieldHeaders;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_fsFontOtherFieldHeaders = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontTeam2
		{
			get
			{
				return _fsFontTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_fsFontTeam2 = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontTeam1
		{
			get
			{
				return _fsFontTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_fsFontTeam1 = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorBonusOff
		{
			get
			{
				return _csColorBonusOff;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorBonusOff = value;
			}
		}
		internal virtual GALRARIX.Options.ColorSelect csColorPossessionOff
		{
			get
			{
				return _csColorPossessionOff;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_csColorPossessionOff = value;
			}
		}
		/// <summary>
		/// This follows the same handler-moving pattern, for the font reset with its confirmation
		/// prompt.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnFontReset
		{
			get
			{
				return _btnFontReset;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnFontReset != null)
				{
					_btnFontReset.Click -= btnFontReset_Click;
				}
				_btnFontReset = value;
				if (_btnFontReset != null)
				{
					_btnFontReset.Click += btnFontReset_Click;
				}
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontPlayerStatisticsHeaders
		{
			get
			{
				return _fsFontPlayerStatisticsHeaders;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_fsFontPlayerStatisticsHeaders = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontPlayerNames
		{
			get
			{
				return _fsFontPlayerNames;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_fsFontPlayerNames = value;
			}
		}
		internal virtual GALRARIX.OptionsModularUI.FontSelect fsFontScoreboardTitle
		{
			get
			{
				return _fsFontScoreboardTitle;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_fsFontScoreboardTitle = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblText
		{
			get
			{
				return _lblText;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblText = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblFonts
		{
			get
			{
				return _lblFonts;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblFonts = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblNumberOfRegularPeriodsInGame
		{
			get
			{
				return _lblNumberOfRegularPeriodsInGame;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblNumberOfRegularPeriodsInGame = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblOvertimePeriodIndicator
		{
			get
			{
				return _lblOvertimePeriodIndicator;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblOvertimePeriodIndicator = value;
			}
		}
		internal virtual System.Windows.Forms.ComboBox cboOvertimePeriodIndicator
		{
			get
			{
				return _cboOvertimePeriodIndicator;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboOvertimePeriodIndicator = value;
			}
		}
		internal virtual GALRARIX.Options.PictureSelect psPictureTopRightPicture
		{
			get
			{
				return _psPictureTopRightPicture;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_psPictureTopRightPicture = value;
			}
		}
		internal virtual GALRARIX.Options.PictureSelect psPictureTopLeftPicture
		{
			get
			{
				return _psPictureTopLeftPicture;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_psPictureTopLeftPicture = value;
			}
		}
		internal virtual GALRARIX.Options.PictureSelect psPictureBackgroundPictureDisplayScreen
		{
			get
			{
				return _psPictureBackgroundPictureDisplayScreen;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_psPictureBackgroundPictureDisplayScreen = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlTimeoutsDisplayMode
		{
			get
			{
				return _pnlTimeoutsDisplayMode;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlTimeoutsDisplayMode = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbTimeoutsDisplayModeTimeoutsTaken
		{
			get
			{
				return _rbTimeoutsDisplayModeTimeoutsTaken;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbTimeoutsDisplayModeTimeoutsTaken = value;
			}
		}
		internal virtual System.Windows.Forms.RadioButton rbTimeoutsDisplayModeTimeoutsLeft
		{
			get
			{
				return _rbTimeoutsDisplayModeTimeoutsLeft;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_rbTimeoutsDisplayModeTimeoutsLeft = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblTimeoutsDisplayMode
		{
			get
			{
				return _lblTimeoutsDisplayMode;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblTimeoutsDisplayMode = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextTimeoutsTaken
		{
			get
			{
				return _tsTextTimeoutsTaken;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextTimeoutsTaken = value;
			}
		}
		/// <summary>
		/// UpdateForUseShotClock enables this only while the shot clock is on.
		/// </summary>
		internal virtual System.Windows.Forms.CheckBox chkStartShotClockWhenPeriodClockStarts
		{
			get
			{
				return _chkStartShotClockWhenPeriodClockStarts;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkStartShotClockWhenPeriodClockStarts = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPossessionTeam2
		{
			get
			{
				return _ksPossessionTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPossessionTeam2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPossessionTeam1
		{
			get
			{
				return _ksPossessionTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPossessionTeam1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodMinus1
		{
			get
			{
				return _ksPeriodMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodPlus1
		{
			get
			{
				return _ksPeriodPlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksShowGameClockTimeOfDay
		{
			get
			{
				return _ksShowGameClockTimeOfDay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksShowGameClockTimeOfDay = value;
			}
		}
		/// <summary>
		/// The shot clock key selectors, both resets plus start and stop, are disabled whenever the
		/// shot clock is off.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksResetShotClock2
		{
			get
			{
				return _ksResetShotClock2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksResetShotClock2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksResetShotClock1
		{
			get
			{
				return _ksResetShotClock1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksResetShotClock1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTimeout2
		{
			get
			{
				return _ksTimeout2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTimeout2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTimeout1
		{
			get
			{
				return _ksTimeout1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTimeout1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksShowScoreboard
		{
			get
			{
				return _ksShowScoreboard;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksShowScoreboard = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksBuzzerSound
		{
			get
			{
				return _ksBuzzerSound;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksBuzzerSound = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksNewGame
		{
			get
			{
				return _ksNewGame;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksNewGame = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksClearValue
		{
			get
			{
				return _ksClearValue;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksClearValue = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPossessionNone
		{
			get
			{
				return _ksPossessionNone;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPossessionNone = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScorePlus1
		{
			get
			{
				return _ksTeam1ScorePlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScorePlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1FoulsMinus1
		{
			get
			{
				return _ksTeam1FoulsMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1FoulsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1FoulsPlus1
		{
			get
			{
				return _ksTeam1FoulsPlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1FoulsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScoreMinus1
		{
			get
			{
				return _ksTeam1ScoreMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScoreMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScorePlus3
		{
			get
			{
				return _ksTeam1ScorePlus3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScorePlus3 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1ScorePlus2
		{
			get
			{
				return _ksTeam1ScorePlus2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1ScorePlus2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1TimeoutsMinus1
		{
			get
			{
				return _ksTeam1TimeoutsMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1TimeoutsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam1TimeoutsPlus1
		{
			get
			{
				return _ksTeam1TimeoutsPlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam1TimeoutsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2TimeoutsMinus1
		{
			get
			{
				return _ksTeam2TimeoutsMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2TimeoutsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2TimeoutsPlus1
		{
			get
			{
				return _ksTeam2TimeoutsPlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2TimeoutsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2FoulsMinus1
		{
			get
			{
				return _ksTeam2FoulsMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2FoulsMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2FoulsPlus1
		{
			get
			{
				return _ksTeam2FoulsPlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2FoulsPlus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScoreMinus1
		{
			get
			{
				return _ksTeam2ScoreMinus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScoreMinus1 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScorePlus3
		{
			get
			{
				return _ksTeam2ScorePlus3;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScorePlus3 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScorePlus2
		{
			get
			{
				return _ksTeam2ScorePlus2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScorePlus2 = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksTeam2ScorePlus1
		{
			get
			{
				return _ksTeam2ScorePlus1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksTeam2ScorePlus1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysTeam2
		{
			get
			{
				return _lblKeysTeam2;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysTeam2 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysClick
		{
			get
			{
				return _lblKeysClick;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysClick = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysClock
		{
			get
			{
				return _lblKeysClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysTeam1
		{
			get
			{
				return _lblKeysTeam1;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysTeam1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysPeriod
		{
			get
			{
				return _lblKeysPeriod;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysPeriod = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysPossession
		{
			get
			{
				return _lblKeysPossession;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysPossession = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysOther
		{
			get
			{
				return _lblKeysOther;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysOther = value;
			}
		}
		/// <summary>
		/// This follows the same handler-moving pattern and wires btnKeysReset_Click.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnKeysReset
		{
			get
			{
				return _btnKeysReset;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnKeysReset != null)
				{
					_btnKeysReset.Click -= btnKeysReset_Click;
				}
				_btnKeysReset = value;
				if (_btnKeysReset != null)
				{
					_btnKeysReset.Click += btnKeysReset_Click;
				}
			}
		}
		/// <summary>
		/// This follows the same handler-moving pattern. Its Click prints tabKeys through
		/// CommonFunctions.PrintControl.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnKeysPrint
		{
			get
			{
				return _btnKeysPrint;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnKeysPrint != null)
				{
					_btnKeysPrint.Click -= btnKeysPrint_Click;
				}
				_btnKeysPrint = value;
				if (_btnKeysPrint != null)
				{
					_btnKeysPrint.Click += btnKeysPrint_Click;
				}
			}
		}
		internal virtual GALRARIX.OptionsModularUI.KeyDebounceSelect kdsKeyDebounce
		{
			get
			{
				return _kdsKeyDebounce;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_kdsKeyDebounce = value;
			}
		}
		internal virtual GALRARIX.Options.TextSelect tsTextPeriodTime
		{
			get
			{
				return _tsTextPeriodTime;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tsTextPeriodTime = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodClockStop
		{
			get
			{
				return _ksPeriodClockStop;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodClockStop = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksPeriodClockStart
		{
			get
			{
				return _ksPeriodClockStart;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksPeriodClockStart = value;
			}
		}
		/// <summary>
		/// UpdateForUseShotClock disables this along with the other shot clock keys.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksStopShotClock
		{
			get
			{
				return _ksStopShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksStopShotClock = value;
			}
		}
		/// <summary>
		/// UpdateForUseShotClock disables this along with the other shot clock keys.
		/// </summary>
		internal virtual GALRARIX.Options.KeySelect ksStartShotClock
		{
			get
			{
				return _ksStartShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksStartShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblKeysShotClock
		{
			get
			{
				return _lblKeysShotClock;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblKeysShotClock = value;
			}
		}
		internal virtual System.Windows.Forms.TableLayoutPanel tlpScreenConfiguration
		{
			get
			{
				return _tlpScreenConfiguration;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tlpScreenConfiguration = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksResetTeamFouls
		{
			get
			{
				return _ksResetTeamFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksResetTeamFouls = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmCloseScoreboard
		{
			get
			{
				return _chkConfirmCloseScoreboard;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmCloseScoreboard = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmResetTeamFouls
		{
			get
			{
				return _chkConfirmResetTeamFouls;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmResetTeamFouls = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmPeriodTimeReset
		{
			get
			{
				return _chkConfirmPeriodTimeReset;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmPeriodTimeReset = value;
			}
		}
		internal virtual System.Windows.Forms.CheckBox chkConfirmNewGame
		{
			get
			{
				return _chkConfirmNewGame;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_chkConfirmNewGame = value;
			}
		}
		internal virtual System.Windows.Forms.Label lblOtherConfirm
		{
			get
			{
				return _lblOtherConfirm;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lblOtherConfirm = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksChoosePlayersOnCourt
		{
			get
			{
				return _ksChoosePlayersOnCourt;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksChoosePlayersOnCourt = value;
			}
		}
		internal virtual GALRARIX.Options.KeySelect ksShowCorrectionScreen
		{
			get
			{
				return _ksShowCorrectionScreen;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ksShowCorrectionScreen = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabScoreBannerDisplay
		{
			get
			{
				return _tabScoreBannerDisplay;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabScoreBannerDisplay = value;
			}
		}
		internal virtual System.Windows.Forms.TabPage tabScoreBannerColors
		{
			get
			{
				return _tabScoreBannerColors;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tabScoreBannerColors = value;
			}
		}
		/// <summary>
		/// RefreshAfterImport assigns this control's Options back to itself after an upgrade
		/// import, so the control reloads from the imported values.
		/// </summary>
		internal virtual GALRARIX.ScoreBanner.DisplaySettings ctlScoreBannerDisplaySettings
		{
			get
			{
				return _ctlScoreBannerDisplaySettings;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlScoreBannerDisplaySettings = value;
			}
		}
		internal virtual GALRARIX.ScoreBanner.ColorSettings ctlScoreBannerColorSettings
		{
			get
			{
				return _ctlScoreBannerColorSettings;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ctlScoreBannerColorSettings = value;
			}
		}
		internal virtual System.Windows.Forms.TableLayoutPanel tlpScoreBannerColors
		{
			get
			{
				return _tlpScoreBannerColors;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_tlpScoreBannerColors = value;
			}
		}
	}
}
