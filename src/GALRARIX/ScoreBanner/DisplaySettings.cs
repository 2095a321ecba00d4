/*
 * Lets the user choose which team items the score banner shows, and in what order, through a
 * checked list with Up and Down buttons. Setting Config or Options rebuilds the list from a
 * TeamDisplayItems made from both, once both are set. Ticking or moving an item writes the list
 * back: ticked items get places 1, 2, 3 and so on in list order, the others get 0, and the whole
 * set is saved. A loading flag makes SaveItems return while the list is being filled or an item is
 * being moved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALRARIX.ScoreBanner
{
    ///<summary>The score banner's display settings: which of the team items the program allows are shown (ticked) and
    /// in which order (first at the top; the second team shows them mirrored).</summary>
    public class DisplaySettings : UserControl
    {
        private ScoreBannerConfig m_oConfig;
        private ScoreBannerOption m_oOptions;
        private TeamDisplayItems m_oItems;
        private Label m_oLabel = new Label();
        private CheckedListBox m_oList = new CheckedListBox();
        private Button m_oUp = new Button();
        private Button m_oDown = new Button();
        private bool m_bLoading = false;

        public DisplaySettings()
        {
            m_oLabel.Text = "Each team shows (in this order):";
            m_oLabel.SetBounds(0, 0, 250, 18);
            m_oList.CheckOnClick = true;
            m_oList.SetBounds(0, 20, 170, 80);
            m_oList.ItemCheck += m_oList_ItemCheck;
            m_oUp.Text = "Up";
            m_oUp.SetBounds(176, 20, 60, 23);
            m_oUp.Click += m_oUp_Click;
            m_oDown.Text = "Down";
            m_oDown.SetBounds(176, 47, 60, 23);
            m_oDown.Click += m_oDown_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oList, m_oUp, m_oDown });
        }

        private void m_oList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvokeOrRun(SaveItems);
        }

        private void m_oUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void m_oDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScoreBannerConfig Config
        {
            get { return m_oConfig; }
            set
            {
                m_oConfig = value;
                LoadItems();
            }
        }

        ///<summary>Setting it (again) shows its values.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScoreBannerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                LoadItems();
            }
        }

        public string ProgramName { get; set; }

        private void LoadItems()
        {
            m_bLoading = true;
            m_oList.Items.Clear();
            // If Config or Options is missing, the list stays empty and m_oItems stays null, which
            // makes SaveItems do nothing.
            m_oItems = null;
            if (m_oConfig != null && m_oOptions != null)
            {
                m_oItems = new TeamDisplayItems(m_oOptions, m_oConfig);
                // Items from ItemsSorted(false) go in ticked, in the order it gives. The second
                // pass adds, unticked and below them, only the items whose SortOrder is 0.
                foreach (TeamDisplayItem oItem in m_oItems.ItemsSorted(false).Values) m_oList.Items.Add(new ListItem(oItem), true);
                foreach (TeamDisplayItem oItem in m_oItems.ItemsSorted(true).Values)
                {
                    if (oItem.SortOrder == 0) m_oList.Items.Add(new ListItem(oItem), false);
                }
            }
            m_bLoading = false;
        }

        ///<summary>The ticked items are numbered from 1 in the list's order; the others get 0 (not shown).</summary>
        private void SaveItems()
        {
            if (m_bLoading || m_oItems == null) return;
            int iOrder = 1;
            // Example: Name ticked, Logo unticked and Score ticked give Name 1, Logo 0 and Score
            // 2, because iOrder advances only on a tick.
            for (int i = 0; i < m_oList.Items.Count; i++)
            {
                TeamDisplayItem oItem = ((ListItem)m_oList.Items[i]).Item;
                oItem.SortOrder = m_oList.GetItemChecked(i) ? iOrder++ : 0;
            }
            m_oItems.SaveSettings();
        }

        private void MoveSelected(int Offset)
        {
            int i = m_oList.SelectedIndex;
            int iNew = i + Offset;
            // Nothing moves without a selection or past either end. For example, Up on the first
            // row gives iNew -1 and returns.
            if (i < 0 || iNew < 0 || iNew >= m_oList.Items.Count) return;
            // The item is removed and reinserted with its tick and its selection carried over. The
            // flag is held meanwhile, and one SaveItems call at the end stores the new order.
            m_bLoading = true;
            object oItem = m_oList.Items[i];
            bool bChecked = m_oList.GetItemChecked(i);
            m_oList.Items.RemoveAt(i);
            m_oList.Items.Insert(iNew, oItem);
            m_oList.SetItemChecked(iNew, bChecked);
            m_oList.SelectedIndex = iNew;
            m_bLoading = false;
            SaveItems();
        }

        ///<summary>ItemCheck comes before the box changes, so the items are saved once it has.</summary>
        private void BeginInvokeOrRun(MethodInvoker TheAction)
        {
            // BeginInvoke needs a window handle, so before the control has one the action runs at
            // once.
            if (IsHandleCreated) BeginInvoke(TheAction); else TheAction();
        }

        /// <summary>
        /// Wraps a TeamDisplayItem so the list shows its DisplayText through ToString, and
        /// SaveItems can get the item back from each row.
        /// </summary>
        private class ListItem
        {
            public TeamDisplayItem Item;
            public ListItem(TeamDisplayItem TheItem) { Item = TheItem; }
            public override string ToString() { return Item.DisplayText; }
        }
    }
}
