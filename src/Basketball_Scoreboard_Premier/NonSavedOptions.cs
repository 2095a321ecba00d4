namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// Settings the options dialog is given besides ScoreboardOptions that are not written to the
    /// options file. No setting of this kind is read yet.
    /// </summary>
    internal class NonSavedOptions
    {
    }
}
