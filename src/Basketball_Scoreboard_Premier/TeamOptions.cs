using GALRARIX.OptionsModular;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// One team's settings: its name, its logo and its roster. SaveToFile/LoadFromFile of a team
    /// write and read a team file (*.team) for the options dialog's export and import.
    /// </summary>
    internal class TeamOptions : BaseOptionObject
    {
        public readonly StringOption Name;
        public readonly PictureOption Logo = new PictureOption();
        public readonly Roster Roster = new Roster();

        public TeamOptions(string TheDefaultName) : base()
        {
            Name = new StringOption(TheDefaultName);
        }
    }
}
