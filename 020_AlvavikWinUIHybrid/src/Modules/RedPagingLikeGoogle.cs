using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The page links above a paged list: "Previous", up to ten page numbers around the current
	/// page, and "Next". Clicking a link makes that page current and raises PageChanged (unless
	/// RaisingEvents is off), and the list loads that page.
	/// </summary>
	public class RedPagingLikeGoogle : XtraUserControl, IPagingControl
	{
		private const int PagesShown = 10;
		private readonly FlowLayoutPanel panelLinks;
		private int recordsTotal;
		private int recordsPerPage = 100;
		private int currentPage = 1;

		public event EventHandler PageChanged;

		public RedPagingLikeGoogle()
		{
			panelLinks = new FlowLayoutPanel();
			panelLinks.Dock = DockStyle.Fill;
			panelLinks.WrapContents = false;
			Controls.Add(panelLinks);
			Name = "RedPagingLikeGoogle";
			Size = new Size(400, 20);
			RaisingEvents = true;
		}

		/// <summary>When false, changing the page does not raise PageChanged.</summary>
		public bool RaisingEvents { get; set; }

		public int RecordsTotal
		{
			get { return recordsTotal; }
			set { recordsTotal = Math.Max(0, value); BuildLinks(); }
		}

		public int RecordsPerPage
		{
			get { return recordsPerPage; }
			set { recordsPerPage = Math.Max(1, value); BuildLinks(); }
		}

		public int PageCount
		{
			get { return recordsTotal == 0 ? 1 : (recordsTotal + recordsPerPage - 1) / recordsPerPage; }
		}

		public int CurrentPage
		{
			get { return currentPage; }
			set
			{
				int page = Math.Max(1, Math.Min(value, PageCount));
				if (page == currentPage)
					return;
				currentPage = page;
				BuildLinks();
				if (RaisingEvents && PageChanged != null)
					PageChanged(this, EventArgs.Empty);
			}
		}

		public void LoadControl(int totalRecords, int recordPerPage, int currentPage)
		{
			this.recordsTotal = Math.Max(0, totalRecords);
			this.recordsPerPage = Math.Max(1, recordPerPage);
			this.currentPage = Math.Max(1, Math.Min(currentPage, PageCount));
			BuildLinks();
		}

		/// <summary>Shows pageNumber as the current page without raising PageChanged.</summary>
		public void SetCurrentPageNumber(int pageNumber)
		{
			currentPage = Math.Max(1, Math.Min(pageNumber, PageCount));
			BuildLinks();
		}

		private void BuildLinks()
		{
			panelLinks.SuspendLayout();
			panelLinks.Controls.Clear();
			int pages = PageCount;
			int first = Math.Max(1, currentPage - PagesShown / 2);
			int last = Math.Min(pages, first + PagesShown - 1);
			first = Math.Max(1, last - PagesShown + 1);
			if (currentPage > 1)
				AddLink("Previous", currentPage - 1);
			for (int page = first; page <= last; page++)
			{
				if (page == currentPage)
					panelLinks.Controls.Add(new Label { Text = page.ToString(), AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
				else
					AddLink(page.ToString(), page);
			}
			if (currentPage < pages)
				AddLink("Next", currentPage + 1);
			panelLinks.ResumeLayout();
		}

		private void AddLink(string text, int page)
		{
			LinkLabel link = new LinkLabel();
			link.Text = text;
			link.AutoSize = true;
			link.LinkClicked += delegate { CurrentPage = page; };
			panelLinks.Controls.Add(link);
		}
	}
}
