namespace GALRARIX.OptionsModular
{
    ///<summary>Data output: whether the scoreboard's values are written out, and the file they are written to.</summary>
    public class DataOutputOption : BaseOptionObject
    {
        public readonly BooleanOption Enabled = new BooleanOption(false);
        public readonly FileOption OutputFile = new FileOption();
    }
}
