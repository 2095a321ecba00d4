/*
 * Turns a team's player statistics into a JSON array for token content. A
 * TokenContentTeamPlayerStatistics holds a TeamPlayerStatistics reference that callers may set or
 * replace. GetPlayersWithStatistics exports the players from it and flattens each into a
 * PlayerWithStatisticsData holding only strings, counts and a flag. The nested
 * PlayersWithStatisticsJson implements ITokenContent and rebuilds that list from its owner on
 * every GetContent call before serializing it with Json.NET, so its output follows whichever
 * statistics object is assigned at that moment.
 */
using System;
using System.Collections.Generic;
using GALRARIX.HttpRemote2;
using Newtonsoft.Json;

namespace Basketball_Scoreboard_Premier
{
    class TokenContentTeamPlayerStatistics
    {
        /// <summary>
        /// Source of the statistics. It may stay null, and then every export yields an empty list.
        /// </summary>
        private TeamPlayerStatistics m_oTeamPlayerStatistics;
        /// <summary>
        /// Created lazily by ContentPlayersWithStatisticsJson and reused afterwards. It keeps a
        /// back-reference to this instance rather than a snapshot, so later changes to
        /// TeamPlayerStatistics appear in its content.
        /// </summary>
        private PlayersWithStatisticsJson m_oPlayersWithStatisticsJson;

        public TokenContentTeamPlayerStatistics()
        {

        }

        public TokenContentTeamPlayerStatistics(TeamPlayerStatistics TheTeamPlayerStatistics): this()
        {
            m_oTeamPlayerStatistics = TheTeamPlayerStatistics;

        }

        public TeamPlayerStatistics TeamPlayerStatistics
        {
            get
            {
                return m_oTeamPlayerStatistics;
            }
            set
            {
                m_oTeamPlayerStatistics = value;
            }
        }

        public PlayersWithStatisticsJson ContentPlayersWithStatisticsJson
        {
            get
            {
                if (m_oPlayersWithStatisticsJson == null)
                {
                    m_oPlayersWithStatisticsJson = new PlayersWithStatisticsJson(this);
                }

                return m_oPlayersWithStatisticsJson;
            }
        }

        public class PlayersWithStatisticsJson : ITokenContent
        {
            private TokenContentTeamPlayerStatistics m_oTokenContentTeamPlayerStatistics;

            internal PlayersWithStatisticsJson(TokenContentTeamPlayerStatistics TheTokenContentTeamPlayerStatistics)
            {
                m_oTokenContentTeamPlayerStatistics = TheTokenContentTeamPlayerStatistics;
            }

            public string GetContent()
            {
                List<PlayerWithStatisticsData> aPlayersWithStatisticsData = new List<PlayerWithStatisticsData>();

                // Without an owner the list stays empty, so a detached instance still serializes
                // to an empty array.
                if (m_oTokenContentTeamPlayerStatistics != null)
                {
                    aPlayersWithStatisticsData = m_oTokenContentTeamPlayerStatistics.GetPlayersWithStatistics();
                }

                // An empty list serializes as [] rather than null, so consumers receive an array
                // either way.
                return JsonConvert.SerializeObject(aPlayersWithStatisticsData);
            }
        }

        public List<PlayerWithStatisticsData> GetPlayersWithStatistics()
        {
            List<PlayerWithStatisticsData> aPlayersWithStatisticsData = new List<PlayerWithStatisticsData>();
            if (m_oTeamPlayerStatistics != null)
            {
                // Output order follows the exported array. Id, name and number are unwrapped
                // through .Value, while points, fouls and the on-court flag are copied as they
                // are.
                TeamPlayerStatistics.PlayerWithStatistics[] aPlayersWithStatistics = m_oTeamPlayerStatistics.ExportPlayersWithStatistics();
                foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayerWithStatistics in aPlayersWithStatistics)
                {
                    PlayerWithStatisticsData oPlayerWithStatisticsData = new PlayerWithStatisticsData(oPlayerWithStatistics.Player.Id.Value, oPlayerWithStatistics.Player.PlayerName.Value, oPlayerWithStatistics.Player.PlayerNumber.Value, oPlayerWithStatistics.Points, oPlayerWithStatistics.Fouls, oPlayerWithStatistics.OnCourt);
                    aPlayersWithStatisticsData.Add(oPlayerWithStatisticsData);
                }
            }

            return aPlayersWithStatisticsData;
        }

        /// <summary>
        /// Flat shape for serialization: Json.NET writes its six public properties by name, e.g.
        /// {"Id":"…","PlayerName":"…","PlayerNumber":"7","Points":12,"Fouls":3,"OnCourt":true}.
        /// </summary>
        public class PlayerWithStatisticsData
        {
            private string _Id;
            private string _PlayerName;
            private string _PlayerNumber;
            private Int64 _Points;
            private Int64 _Fouls;
            private bool _OnCourt;

            public string Id
            {
                get
                {
                    return _Id;
                }
                set
                {
                    _Id = value;
                }
            }

            public string PlayerName
            {
                get
                {
                    return _PlayerName;
                }
                set
                {
                    _PlayerName = value;
                }
            }

            public string PlayerNumber
            {
                get
                {
                    return _PlayerNumber;
                }
                set
                {
                    _PlayerNumber = value;
                }
            }

            public Int64 Points
            {
                get
                {
                    return _Points;
                }
                set
                {
                    _Points = value;
                }
            }

            public Int64 Fouls
            {
                get
                {
                    return _Fouls;
                }
                set
                {
                    _Fouls = value;
                }
            }

            public bool OnCourt
            {
                get
                {
                    return _OnCourt;
                }
                set
                {
                    _OnCourt = value;
                }
            }

            /// <summary>
            /// The parameterless constructor lets a serializer create an instance and then fill it
            /// through the setters.
            /// </summary>
            public PlayerWithStatisticsData()
            {

            }

            /// <summary>
            /// Parameter names shadow the properties, hence the this. qualifiers. Each value goes
            /// through its property setter.
            /// </summary>
            public PlayerWithStatisticsData(string Id, string PlayerName, string PlayerNumber, Int64 Points, Int64 Fouls, bool OnCourt) : this()
            {
                this.Id = Id;
                this.PlayerName = PlayerName;
                this.PlayerNumber = PlayerNumber;
                this.Points = Points;
                this.Fouls = Fouls;
                this.OnCourt = OnCourt;
            }
            
        }
    }
}
