namespace GALRARIX.StatisticsPanel
{
    /// <summary>One row of a StatisticsPanel, as the texts it shows.</summary>
    public class PlayerStatistics
    {
        public string PlayerNumber { get; set; }
        public string PlayerName { get; set; }
        public string Points { get; set; }
        public string Fouls { get; set; }
    }
}
