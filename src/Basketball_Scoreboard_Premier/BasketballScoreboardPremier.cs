using System;
using GALRARIX.Scoreboard;

namespace Basketball_Scoreboard_Premier
{
    public partial class BasketballScoreboardPremier : BaseScoreboard
    {
        [STAThread]
        static void Main()
        {
            MainCore<BasketballScoreboardPremier>();
        }

        public BasketballScoreboardPremier() : base() { }

        public override string ProgramName
        {
            get { return "Basketball Scoreboard Premier"; }
        }

        public override bool Launch()
        {
            return true;
        }

        protected override void ForceClose()
        {
        }
    }
}
