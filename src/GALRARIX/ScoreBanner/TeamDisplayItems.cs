/*
 * Builds the team banner items that the configuration allows and orders them for display. The
 * constructor filters a fixed list of four items by the allowed-item flags. LoadSettings then
 * copies each item's stored sort order from the options, and SaveSettings writes the orders back.
 * ItemsSorted and ItemsSortedReversed key each item by its sort order joined to its display text,
 * and a sort order of zero hides the item.
 */
using System;
using System.Collections.Generic;

namespace GALRARIX.ScoreBanner
{
    class TeamDisplayItems
    {
        private ScoreBannerOption m_oOptions;
        private ScoreBannerConfig m_oConfig;

        private Dictionary<ScoreBannerOption.TeamItemsEnum, TeamDisplayItem> m_oItems = new Dictionary<ScoreBannerOption.TeamItemsEnum, TeamDisplayItem>();

        /// <summary>
        /// This is an instance field, so each TeamDisplayItems gets its own item objects and
        /// SortOrder edits do not reach other instances.
        /// </summary>
        private TeamDisplayItem[] m_oAllItems = new TeamDisplayItem[] {
            new TeamDisplayItem("Team Logo", ScoreBannerOption.TeamItemsEnum.TeamLogo),
            new TeamDisplayItem("Team Name", ScoreBannerOption.TeamItemsEnum.TeamName),
            new TeamDisplayItem("Team Score", ScoreBannerOption.TeamItemsEnum.TeamScore),
            new TeamDisplayItem("Team Sets Won", ScoreBannerOption.TeamItemsEnum.TeamSetsWon)
        };

        public TeamDisplayItems(ScoreBannerOption TheOptions, ScoreBannerConfig TheConfig)
        {
            m_oOptions = TheOptions;
            m_oConfig = TheConfig;
            foreach (TeamDisplayItem oItem in m_oAllItems)
            {
                // This is a bitwise flag test: an item is kept only when its enum bit is set in
                // AllowedTeamItems.
                if ((m_oConfig.AllowedTeamItems & oItem.TeamItem) != 0)
                {
                    m_oItems.Add(oItem.TeamItem, oItem);
                }
            }
            LoadSettings();
        }

        public void LoadSettings()
        {
            foreach (TeamDisplayItem oItem in m_oItems.Values)
            {
                GALRARIX.OptionsModular.IntegerOption oOption = m_oOptions.GetTeamItemIndexOption(oItem.TeamItem);
                // When no option exists for the item, its current SortOrder is left unchanged.
                if (oOption != null) { oItem.SortOrder = oOption.Value; }
            }
        }

        public void SaveSettings()
        {
            foreach (TeamDisplayItem oItem in m_oItems.Values)
            {
                GALRARIX.OptionsModular.IntegerOption oOption = m_oOptions.GetTeamItemIndexOption(oItem.TeamItem);
                if (oOption != null) { oOption.Value = oItem.SortOrder; }
            }
        }

        public SortedDictionary<String, TeamDisplayItem> ItemsSorted(bool ShowNotVisible)
        {
            SortedDictionary<String, TeamDisplayItem> oSorted = new SortedDictionary<string, TeamDisplayItem>();
            foreach (ScoreBannerOption.TeamItemsEnum TheKey in m_oItems.Keys)
            {
                TeamDisplayItem oItem = m_oItems[TheKey];
                if ((oItem.SortOrder != 0) || ShowNotVisible)
                {
                    // The key is a string, so SortOrder 2 with "Team Name" gives "2Team Name" and
                    // ordering follows string comparison. Distinct display texts keep the keys
                    // unique.
                    oSorted.Add(oItem.SortOrder + oItem.DisplayText, oItem);
                }
            }
            return oSorted;
        }

        public SortedDictionary<String, TeamDisplayItem> ItemsSortedReversed(bool ShowNotVisible)
        {
            SortedDictionary<String, TeamDisplayItem> oSorted = new SortedDictionary<string, TeamDisplayItem>();
            int iCount = m_oItems.Keys.Count;
            foreach (ScoreBannerOption.TeamItemsEnum TheKey in m_oItems.Keys)
            {
                TeamDisplayItem oItem = m_oItems[TheKey];
                if ((oItem.SortOrder != 0) || ShowNotVisible)
                {
                    // This counts down from the number of allowed items. With 3 items, SortOrder 1
                    // gives a key starting "2" and SortOrder 3 one starting "0", so higher orders
                    // come first; checked throws OverflowException on int overflow.
                    oSorted.Add(checked(iCount - oItem.SortOrder) + oItem.DisplayText, oItem);
                }
            }
            return oSorted;
        }
    }
}
