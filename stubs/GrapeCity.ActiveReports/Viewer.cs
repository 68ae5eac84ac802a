// Stand-in for the GrapeCity ActiveReports Windows viewer, written from this project's calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    /// <summary>Shows the document a page at a time, with page buttons and the bookmarks.</summary>
    public class Viewer : UserControl
    {
        private readonly TextBox mTxt = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, BackColor = Color.White, Font = new Font("Noto Sans Mono CJK JP", 9f) };
        private readonly ListBox mLst = new ListBox { Dock = DockStyle.Left, Width = 150 };
        private readonly Label mLbl = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
        private SectionDocument mDoc;
        private int mPage;

        public Viewer()
        {
            Font = new Font("Noto Sans CJK JP", 9f);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var prev = new Button { Text = "前頁" };
            var next = new Button { Text = "次頁" };
            prev.Click += (s, e) => ShowPage(mPage - 1);
            next.Click += (s, e) => ShowPage(mPage + 1);
            mLst.SelectedIndexChanged += (s, e) => { if (mLst.SelectedIndex >= 0) ShowPage(mDoc.Bookmarks[mLst.SelectedIndex].PageNumber - 1); };
            bar.Controls.AddRange(new Control[] { prev, next, mLbl });
            Controls.AddRange(new Control[] { mTxt, mLst, bar });
        }

        public SectionDocument Document
        {
            get { return mDoc; }
            set
            {
                mDoc = value;
                mLst.Items.Clear();
                foreach (var b in mDoc.Bookmarks) mLst.Items.Add(b.Label);
                ShowPage(0);
            }
        }

        private void ShowPage(int n)
        {
            if (mDoc == null || n < 0 || n >= mDoc.Pages.Count) return;
            mPage = n;
            mTxt.Text = string.Join(Environment.NewLine, mDoc.Pages[n].Lines);
            mTxt.Select(0, 0);
            mLbl.Text = (n + 1) + " / " + mDoc.Pages.Count;
        }
    }
}
