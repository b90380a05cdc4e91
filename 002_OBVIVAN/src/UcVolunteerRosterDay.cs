/*
 * Shows and edits the volunteers rostered for one date. The constructor takes the date, an index
 * and the volunteer list, then adds a volunteer combo column and a delete-button column to the
 * grid. Load shows the date, reads that day's entries for volunteers not marked deleted, and adds
 * one row each. Grid events set the modified flag, which Load clears after filling. SaveRoster
 * rewrites the day's entries in one transaction and clears the flag only after a successful
 * commit; CellFormatting swaps a loaded VolunteerID for the volunteer's name on display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    public partial class UcVolunteerRosterDay : UserControl
    {
        /// <summary>
        /// Date this control loads and saves; the load and delete queries match it through
        /// dbo.fDateOnly, while inserts store the value exactly as given.
        /// </summary>
        private DateTime _rosterDT;
        /// <summary>
        /// Only stored and exposed through Index; nothing in this class reads it.
        /// </summary>
        private int _index;
        /// <summary>
        /// Set true by row adds and cell clicks, cleared after Load and after a committed save, so
        /// the owner can tell whether SaveRoster is worth calling.
        /// </summary>
        private bool _modified;
        /// <summary>
        /// The same list object the constructor receives; it is also the combo column's DataSource
        /// and is searched to turn a cell value back into a CVolunteer.
        /// </summary>
        private List<CVolunteer> _volunteers = new List<CVolunteer>();
        

        public bool Modified
        {
            get { return _modified; }
            set { _modified = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// Builds the designer controls only; the columns and CellFormatting handler come from the
        /// other constructor, which chains here first so the grid exists before columns are
        /// inserted.
        /// </summary>
        public UcVolunteerRosterDay()
        {
            InitializeComponent(); }

        public UcVolunteerRosterDay(int inIndex, DateTime inRosterDT, List<CVolunteer> colVolunteers) : this() {
            _modified = false;
            _index = inIndex;
            _rosterDT = inRosterDT;
            _volunteers = colVolunteers;
            // Hooked before Load adds any rows, so loaded IDs are formatted from the first paint.
            dgVolunteerRoster.CellFormatting += DgVolunteerRosterCellFormatting;

            DataGridViewComboBoxColumn cmbVolunteerName = new DataGridViewComboBoxColumn();
            cmbVolunteerName.Name = "comboColumn";
            cmbVolunteerName.Width = 170;
            cmbVolunteerName.Resizable = DataGridViewTriState.False;
            // Each combo cell's value is a VolunteerID and its shown text a VolunteerName from
            // this list.
            cmbVolunteerName.DataSource = colVolunteers;
            cmbVolunteerName.ValueMember = "VolunteerID";
            cmbVolunteerName.DisplayMember = "VolunteerName";
            // Column 0 holds the volunteer and column 1 the delete button; the click, paint, save
            // and format handlers all test these indexes.
            dgVolunteerRoster.Columns.Insert(0, cmbVolunteerName);

            DataGridViewButtonColumn cmbDeleteVolunteer = new DataGridViewButtonColumn();
            cmbDeleteVolunteer.Name = "buttonColumn";
            cmbDeleteVolunteer.Width = 25;
            cmbDeleteVolunteer.Resizable = DataGridViewTriState.False;            
            dgVolunteerRoster.Columns.Insert(1, cmbDeleteVolunteer);
        }

        private void UcVolunteerRosterDayLoad(object sender, EventArgs e)
        {
            // Shows the short weekday, two-digit day, abbreviated month name and four-digit year.
            lblDate.Text = _rosterDT.ToString("ddd dd-MMM-yyyy");

            using (SqlCommand cmdLoadDayRoster = new SqlCommand()) {
                cmdLoadDayRoster.Connection = CPOSConnection.DBConnection;

                cmdLoadDayRoster.CommandType = CommandType.Text;
                // The inner join with IsDeleted = 0 hides entries of deleted volunteers; only
                // VolunteerID is read from each row.
                cmdLoadDayRoster.CommandText = "SELECT vr.RosterDT, vr.VolunteerID " +
                                               "FROM VolunteerRoster vr " +
                                               "INNER JOIN Volunteer v " +
                                               "     on vr.VolunteerID = v.VolunteerID " +
                                               "WHERE v.IsDeleted = 0  " +
                                               "  AND dbo.fDateOnly(RosterDT) = @Date ";

                cmdLoadDayRoster.Parameters.Add("@Date", SqlDbType.DateTime).Value = _rosterDT;

                try {
                    // CloseConnection closes the shared connection when this reader is disposed.
                    using (SqlDataReader drRoster = cmdLoadDayRoster.ExecuteReader(CommandBehavior.CloseConnection)) {
                        while (drRoster.Read()) {
                            int volunteerID = (int)drRoster["VolunteerID"];

                            // The VolunteerID becomes the combo value and the button cell gets an
                            // empty string; each add raises RowsAdded, which is why _modified is
                            // reset after the loop.
                            dgVolunteerRoster.Rows.Add(new object[] { volunteerID, ""});
                        }
                    }
                } catch (Exception ex) {
                    // Rows read before the failure stay in the grid.
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
            }

            //Required to capture new roster entery added to list above. Important to keep it here!!
            _modified = false;
        }

        private void DgVolunteerRosterCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any content click counts as a change, even one that removes nothing.
            _modified = true;

            // Fix for bug that caused last row to be deleted with no option to undo
            if (e.ColumnIndex == 1 && !dgVolunteerRoster.Rows[e.RowIndex].IsNewRow ) {
                // Only column 1 deletes, and the grid's blank new-row placeholder is never
                // removed.
                dgVolunteerRoster.Rows.RemoveAt(e.RowIndex);
            }                        
        }

        private void DgVolunteerRosterCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paints the cell normally, then draws the delete image 3 pixels in from its top-left
            // corner; setting Handled stops the default button drawing.
            if (dgVolunteerRoster.Rows[e.RowIndex].Cells.Count > 1 && e.ColumnIndex == 1) {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);

                Image imgDeleteRow = OBVIVAN.Properties.Resources.delete_16x;
                e.Graphics.DrawImage(imgDeleteRow, e.CellBounds.Left + 3, e.CellBounds.Top + 3);
                e.Handled = true;
            }         
        }

        /// <summary>
        /// Called by the owner; if any step fails, the error is shown and logged and the method
        /// returns with _modified still true.
        /// </summary>
        public void SaveRoster()
        {
            SqlTransaction trnRoster = null;
            try {
                //---------------------------------------
                // Change mouse cursor to WaitCursor
                //---------------------------------------
                Cursor = Cursors.WaitCursor;

                // Saving replaces the day: every entry for the date is deleted, including entries
                // for volunteers with IsDeleted set that the load query never showed. Each grid
                // row is then inserted again, all statements run in one transaction.
                using (SqlCommand cmdDeleteRoster = new SqlCommand()) {
                    cmdDeleteRoster.Connection = CPOSConnection.DBConnection;

                    cmdDeleteRoster.CommandType = CommandType.Text;
                    cmdDeleteRoster.CommandText = "DELETE FROM VolunteerRoster " +
                                                  "WHERE dbo.fDateOnly(RosterDT) = @Date";

                    cmdDeleteRoster.Parameters.Add("@Date", SqlDbType.DateTime).Value = _rosterDT;

                    try {
                        // Every insert below joins this transaction through trnRoster.Connection,
                        // so the delete and inserts commit or roll back together.
                        trnRoster = cmdDeleteRoster.Connection.BeginTransaction();
                        cmdDeleteRoster.Transaction = trnRoster;
                        cmdDeleteRoster.ExecuteNonQuery();
                    } catch (Exception ex) {
                        // The null check covers a failure inside BeginTransaction, before
                        // trnRoster is assigned.
                        trnRoster?.Rollback();
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        CLogger.AddErrorLog(ex);                      
                        return;
                    }
                }

                // Also visits the new-row placeholder, whose null combo value makes it skipped.
                foreach (DataGridViewRow drvRow in dgVolunteerRoster.Rows) {
                    var comboBoxCell = (DataGridViewComboBoxCell)drvRow.Cells[0];
                    // Mono's grid keeps the picked name as the cell value instead of the VolunteerID,
                    // and the type name for a combo opened without a pick.
                    CVolunteer picked = comboBoxCell.Value == null ? null : _volunteers.Find(v => comboBoxCell.Value.Equals(v.VolunteerID) || comboBoxCell.Value.Equals(v.VolunteerName));

                    // Rows whose value matches no volunteer are dropped rather than saved; two
                    // rows with the same volunteer insert two entries.
                    if (picked != null) {
                        using (SqlCommand cmdDayRoster = new SqlCommand()) {
                            cmdDayRoster.Connection = trnRoster.Connection;
                            cmdDayRoster.Transaction = trnRoster;
                            cmdDayRoster.CommandType = CommandType.Text;
                            cmdDayRoster.CommandText = "INSERT INTO VolunteerRoster (RosterDT, VolunteerID) VALUES (@Date, @VolunteerID)";

                            cmdDayRoster.Parameters.Add("@Date", SqlDbType.DateTime).Value = _rosterDT;
                            cmdDayRoster.Parameters.Add("@VolunteerID", SqlDbType.Int).Value = picked.VolunteerID;

                            try {
                                cmdDayRoster.ExecuteNonQuery();
                            } catch (Exception ex) {
                                // Rolling back also undoes the earlier delete, leaving the day's
                                // stored roster as it was.
                                trnRoster.Rollback();
                                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                                CLogger.AddErrorLog(ex);
                                return;
                            }
                        }
                    }               
                }

                try {
                    trnRoster.Commit();
                } catch (Exception ex) {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                    return;
                }

                // Reached only after a successful commit.
                _modified = false;
            } finally {
                // Runs on every early return as well, so the cursor is always restored.
                if (trnRoster != null) {
                    trnRoster.Dispose();
                }
                //-------------------------------------
                // Change mouse cursor back to normal
                //-------------------------------------
                Cursor = Cursors.Default;
            }           
        }

        /// <summary>
        /// Mono paints a combo cell's raw value, so a VolunteerID loaded from the roster is shown
        /// as the volunteer's name here.
        /// </summary>
        private void DgVolunteerRosterCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // For example, an int value of 7 in column 0 with a volunteer whose ID is 7 shows that
            // volunteer's name; other columns, non-int values and unknown IDs keep default
            // formatting.
            CVolunteer volunteer = e.ColumnIndex == 0 && e.Value is int ? _volunteers.Find(v => v.VolunteerID == (int)e.Value) : null;
            if (volunteer != null) {
                e.Value = volunteer.VolunteerName;
                e.FormattingApplied = true;
            }
        }

        // To record if the grid has been modified use two separate events, as the 
        // CellContentClick event does not fire if a volunteer name is added
        private void DgVolunteerRosterRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Also fires for rows added during Load, which resets the flag afterwards.
            _modified = true;
        }

        private void DgVolunteerRosterCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click, even just selecting a cell, marks the day as modified.
            _modified = true;
        }
    }
}
