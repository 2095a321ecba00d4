/*
 * Models a team roster as a list of players, built on the option base classes. Each player keeps
 * an id, name and number as string options, with plain string properties reading and writing the
 * name and number values directly.
 */
using System;
using GALRARIX.OptionsModular;

namespace Basketball_Scoreboard_Premier
{
    class Roster : BaseOptionObject
    {
        public RosterPlayerList Players;

        public Roster() : base()
        {
            this.Players = new RosterPlayerList();
        }
    }

    class RosterPlayer : BaseOptionObject
    {
        public StringOption Id;
        public StringOption PlayerName;
        public StringOption PlayerNumber;

        public RosterPlayer() : base()
        {
            // Every new player starts with a fresh GUID string as its id; UseNewID later
            // overwrites it with another fresh one.
            this.Id = new StringOption(RosterPlayer.GetNewID());
            this.PlayerName = new StringOption();
            this.PlayerNumber = new StringOption();
        }

        public String PlayerNameProperty
        {
            get { return this.PlayerName.Value; }
            set { this.PlayerName.Value = value; }
        }

        public String PlayerNumberProperty
        {
            get { return this.PlayerNumber.Value; }
            set { this.PlayerNumber.Value = value; }
        }

        public static String GetNewID()
        {
            // Default GUID format: 36 characters, hyphenated.
            return Guid.NewGuid().ToString();
        }

        public void UseNewID()
        {
            this.Id.Value = RosterPlayer.GetNewID();
        }
    }

    class RosterPlayerList : BaseOptionList<RosterPlayer>
    {
        public RosterPlayerList() : base()
        {
        }
    }
}
