/*
 * Shows a team's roster as a count button and edits it in a modal window built in code. ShowCount
 * rewrites the button's text, colour and enabled state whenever the Roster is replaced, its player
 * list changes or MaxPlayersOnCourt changes. EditRoster copies the roster, binds a grid to the
 * copy and copies it back on OK. While that window is open, three fields hold the copy, grid and
 * note so the Add button and the copy's change handler can reach them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Basketball_Scoreboard_Premier;

///<summary>A team's roster on the options dialog: a button naming how many players it has, which opens a window to edit
/// them (number and name of each). The edit is made on a copy and taken only with OK. A roster with fewer players than
/// are on court (MaxPlayersOnCourt) is pointed out.</summary>
internal class RosterSelect : UserControl
{
    private Button m_oEdit = new Button();
    private Roster m_oRoster;
    private int m_iMaxPlayersOnCourt = 0;
    /// <summary>
    /// These three are set by EditRoster just before its window opens and are read only by that
    /// window's handlers.
    /// </summary>
    private Roster m_oCopy;
    private DataGridView m_oGrid;
    private Label m_oNote;

    public RosterSelect()
    {
        m_oEdit.AutoSize = true;
        m_oEdit.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        m_oEdit.Location = new Point(0, 0);
        m_oEdit.Click += m_oEdit_Click;
        Controls.Add(m_oEdit);
        // Until a Roster is set, the button reads "Roster: 0 players..." and is disabled.
        ShowCount();
    }

    public Icon Icon { get; set; }
    public string ProgramName { get; set; }

    ///<summary>The team's live statistics (not read by this control).</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public TeamPlayerStatistics TeamPlayerStatistics { get; set; }

    public int MaxPlayersOnCourt
    {
        get { return m_iMaxPlayersOnCourt; }
        // Changing the limit recolours the button at once, since the red warning depends on it.
        set { m_iMaxPlayersOnCourt = value; ShowCount(); }
    }

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Roster Roster
    {
        get { return m_oRoster; }
        set
        {
            // The old roster's list is unhooked so that a replaced roster no longer updates this
            // button.
            if (m_oRoster != null) m_oRoster.Players.ListChanged -= Players_ListChanged;
            m_oRoster = value;
            if (m_oRoster != null) m_oRoster.Players.ListChanged += Players_ListChanged;
            ShowCount();
        }
    }

    private void m_oEdit_Click(object sender, EventArgs e)
    {
        EditRoster();
    }

    private void Players_ListChanged(object sender, ListChangedEventArgs e)
    {
        ShowCount();
    }

    private void ShowCount()
    {
        int iCount = m_oRoster == null ? 0 : m_oRoster.Players.Count;
        m_oEdit.Text = "Roster: " + iCount + (iCount == 1 ? " player" : " players") + "...";
        // An empty roster stays in the normal colour. With a limit of 5, 3 players show red, while
        // 0 or 5 players do not.
        m_oEdit.ForeColor = iCount > 0 && iCount < m_iMaxPlayersOnCourt ? Color.Red : SystemColors.ControlText;
        // Because the button is disabled without a roster, EditRoster is only reached when
        // m_oRoster is set.
        m_oEdit.Enabled = m_oRoster != null;
    }

    private void EditRoster()
    {
        Roster oCopy = new Roster();
        oCopy.CopyFrom(m_oRoster);
        using (Form oForm = new Form())
        {
            oForm.Text = (string.IsNullOrEmpty(ProgramName) ? "" : ProgramName + " - ") + "Roster";
            if (Icon != null) oForm.Icon = Icon;
            oForm.ShowInTaskbar = false;
            oForm.StartPosition = FormStartPosition.CenterParent;
            oForm.MinimizeBox = false;
            oForm.ClientSize = new Size(360, 420);

            DataGridView oGrid = new DataGridView();
            oGrid.AutoGenerateColumns = false;
            oGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PlayerNumberProperty", HeaderText = "Number", Width = 70 });
            oGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PlayerNameProperty", HeaderText = "Name", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // Players are added with the Add button: the grid's own new-player row fails under Mono (the cell left
            // on Tab or click no longer belongs to the grid once the row is added, and the program's windows go).
            oGrid.AllowUserToAddRows = false;
            oGrid.AllowUserToDeleteRows = true;
            oGrid.DataSource = oCopy.Players;
            oGrid.SetBounds(8, 8, 344, 340);
            oGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Label oNote = new Label();
            oNote.AutoSize = false;
            oNote.SetBounds(8, 352, 344, 30);
            oNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            oNote.ForeColor = Color.Red;
            // The fields are set before the handler is first called because the handler reads
            // them. The direct call fills the note for the starting count.
            m_oCopy = oCopy;
            m_oGrid = oGrid;
            m_oNote = oNote;
            oCopy.Players.ListChanged += CopyPlayers_ListChanged;
            CopyPlayers_ListChanged(null, null);

            Button oAdd = new Button { Text = "Add" };
            oAdd.SetBounds(8, 388, 75, 23);
            oAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            oAdd.Click += oAdd_Click;
            Button oOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            oOk.SetBounds(196, 388, 75, 23);
            Button oCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            oCancel.SetBounds(277, 388, 75, 23);
            oOk.Anchor = oCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            oForm.AcceptButton = oOk;
            oForm.CancelButton = oCancel;
            oForm.Controls.AddRange(new Control[] { oGrid, oNote, oAdd, oOk, oCancel });

            if (oForm.ShowDialog(FindForm()) == DialogResult.OK)
            {
                // This commits a cell still being edited into the copy before it is copied back,
                // so the last typed value is kept.
                oGrid.EndEdit();
                m_oRoster.CopyFrom(oCopy);
            }
        }
    }

    private void CopyPlayers_ListChanged(object sender, ListChangedEventArgs e)
    {
        // Unlike the button's colour, the note also appears for an empty list. With a limit of 5,
        // 0 players gives the warning.
        m_oNote.Text = m_oCopy.Players.Count < m_iMaxPlayersOnCourt
            ? "The game has " + m_iMaxPlayersOnCourt + " players on court: enter at least " + m_iMaxPlayersOnCourt + " players." : "";
    }

    private void oAdd_Click(object sender, EventArgs e)
    {
        m_oCopy.Players.Add(new RosterPlayer());
        // New players are appended, so the last row is the new one. Its first column, Number, gets
        // the focus.
        m_oGrid.CurrentCell = m_oGrid.Rows[m_oGrid.Rows.Count - 1].Cells[0];
        // Passing true selects the cell's whole text, ready to be typed over.
        m_oGrid.BeginEdit(true);
    }
}
