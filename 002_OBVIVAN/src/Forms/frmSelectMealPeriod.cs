/*
 * Shows a modal picker with one button for each meal period that CMealPeriod.GetActiveMealPeriods
 * returns, and ShowForm reports the period whose button was clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Chooses the meal period of a cash order: one button per active meal period.
    /// </summary>
    public class frmSelectMealPeriod : Form
    {
        private FlowLayoutPanel pnlMealPeriods;
        /// <summary>
        /// ShowForm returns this value when the dialog is closed without a button click, for
        /// example from the title bar close box.
        /// </summary>
        private CMealPeriod.enMealPeriod _selected = CMealPeriod.enMealPeriod.AllDay;

        public frmSelectMealPeriod()
        {
            InitializeComponent();
            foreach (CMealPeriod mealPeriod in CMealPeriod.GetActiveMealPeriods())
            {
                // Tag holds the period's ID so that MealPeriodClick can cast it back to the enum
                // value.
                var button = new Button
                {
                    Size = new Size(160, 60),
                    Text = mealPeriod.MealPeriodName,
                    Tag = mealPeriod.MealPeriodID
                };
                button.Click += MealPeriodClick;
                pnlMealPeriods.Controls.Add(button);
            }
        }

        public CMealPeriod.enMealPeriod ShowForm()
        {
            ShowDialog();
            // Reads the choice after the modal loop ends; the DialogResult returned by ShowDialog
            // is not checked.
            return _selected;
        }

        private void MealPeriodClick(object sender, EventArgs e)
        {
            _selected = (CMealPeriod.enMealPeriod)((Button)sender).Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            pnlMealPeriods = new FlowLayoutPanel();
            SuspendLayout();
            pnlMealPeriods.Dock = DockStyle.Fill;
            pnlMealPeriods.Name = "pnlMealPeriods";
            pnlMealPeriods.Padding = new Padding(10);
            ClientSize = new Size(360, 160);
            Controls.Add(pnlMealPeriods);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelectMealPeriod";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Select Meal Period";
            ResumeLayout(false);
        }
    }
}
