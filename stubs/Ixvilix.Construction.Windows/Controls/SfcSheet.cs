// Stand-in for the maker's SfcSheet (Ixvilix.Construction.Windows.Controls): the ElTabelle sheet with the maker's
// initialisation and ValueModified on the user's cell edits.
using System;
using GrapeCity.Win.ElTabelle;

namespace Ixvilix.Construction.Windows.Controls
{
    public class SfcSheet : MultiRowSheet
    {
        public bool SetFormModified { get; set; } = true;

        public event EventHandler ValueModified;

        /// <summary>Plain sheet: Enter does not move on, no record numbers, the active cell keeps its own colours.</summary>
        public void Initialize()
        {
            AutoRun = false;
            NumberRecords = false;
            HighlightActive = false;
            ApplyLayout();
        }

        /// <summary>autoRunSwitch: Enter moves on to the next cell like Tab. useMultiHeader: each record's row header shows its number.
        /// The active cell is painted in the selection colours.</summary>
        public void Initialize(bool autoRunSwitch, bool useMultiHeader)
        {
            AutoRun = autoRunSwitch;
            NumberRecords = useMultiHeader;
            HighlightActive = true;
            ApplyLayout();
        }

        protected override void OnCellEdited(int mrow, string key)
        {
            if (SetFormModified) FormModified.Mark(this);
            ValueModified?.Invoke(this, EventArgs.Empty);
        }
    }
}
