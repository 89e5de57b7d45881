/*
 * Wraps a LookUpEdit that lists units by Ten and holds the chosen one's Code as its value. Every
 * value change is re-raised as SelectedDVTHChanged with this control as sender. DataSource swaps
 * the list and picks its first unit, and SelectedDVTH maps the held Code back to its unit in the
 * list.
 */
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Controls
{
    /// <summary>
    /// Picker of a project's executing unit (main contractor, subcontractor or team).
    /// </summary>
    public class Ctrl_DonViThucHienDuAn : XtraUserControl
    {
        private readonly LookUpEdit lue_DonViThucHien = new LookUpEdit { Dock = DockStyle.Fill };
        private List<DonViThucHien> dataSource = new List<DonViThucHien>();

        public Ctrl_DonViThucHienDuAn()
        {
            Height = 22;
            lue_DonViThucHien.Properties.DisplayMember = nameof(DonViThucHien.Ten);
            lue_DonViThucHien.Properties.ValueMember = nameof(DonViThucHien.Code);
            lue_DonViThucHien.EditValueChanged += (s, e) => SelectedDVTHChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(lue_DonViThucHien);
        }

        public event EventHandler SelectedDVTHChanged;

        /// <summary>
        /// The units listed; setting it chooses the first one.
        /// </summary>
        public List<DonViThucHien> DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value ?? new List<DonViThucHien>();
                // Clears the value before swapping lists so the editor never holds a code from the
                // old list. This can raise SelectedDVTHChanged once for the clearing and again for
                // the first unit.
                lue_DonViThucHien.EditValue = null;
                lue_DonViThucHien.Properties.DataSource = dataSource;
                // A null or empty list leaves no unit chosen.
                lue_DonViThucHien.EditValue = dataSource.FirstOrDefault()?.Code;
            }
        }

        public DonViThucHien SelectedDVTH
        {
            // Finds the unit by Code in the current list: the first match wins for duplicates, and
            // a value that is not a string, or null, gives null.
            get => dataSource.FirstOrDefault(x => x.Code == lue_DonViThucHien.EditValue as string);
            set => lue_DonViThucHien.EditValue = value?.Code;
        }
    }
}
