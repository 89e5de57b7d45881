// Stand-in for DevExpress.XtraEditors.SplitContainerControl: two panels and a splitter (a Windows Forms SplitContainer).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer inner = new SplitContainer { Dock = DockStyle.Fill };
        private int splitterPosition = 100;
        private bool horizontal = true;
        private bool placing;

        public SplitContainerControl()
        {
            inner.Panel1.Controls.Add(Panel1);
            inner.Panel2.Controls.Add(Panel2);
            Controls.Add(inner);
            inner.SplitterMoved += (s, e) =>
            {
                if (placing) return;
                splitterPosition = inner.SplitterDistance;
                SplitterMoved?.Invoke(this, EventArgs.Empty);
            };
            inner.SizeChanged += (s, e) => PlaceSplitter();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };

        public event EventHandler SplitterMoved;

        /// <summary>True: the panels stand side by side; false: one above the other.</summary>
        public bool Horizontal
        {
            get => horizontal;
            set { horizontal = value; inner.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; PlaceSplitter(); }
        }

        public int SplitterPosition
        {
            get => splitterPosition;
            set { splitterPosition = value; PlaceSplitter(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => inner.Panel1Collapsed ? SplitPanelVisibility.Panel2 : inner.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set
            {
                inner.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                inner.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
                PlaceSplitter();
            }
        }

        /// <summary>The splitter goes to SplitterPosition as far as the current size allows.</summary>
        private void PlaceSplitter()
        {
            int length = horizontal ? inner.Width : inner.Height;
            int max = length - inner.Panel2MinSize - inner.SplitterWidth;
            if (max <= inner.Panel1MinSize) return;
            placing = true;
            try { inner.SplitterDistance = Math.Max(inner.Panel1MinSize, Math.Min(splitterPosition, max)); }
            finally { placing = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
