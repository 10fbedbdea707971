using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DRADALIX
{
	/// <summary>
	/// Dialog that runs ProcessDocs of a subclass on a background worker as soon as it is shown. It
	/// shows the progress, the history of the documents (kind, signature, state) and one button
	/// that cancels the work while it runs and closes the dialog once it has ended.
	/// </summary>
	abstract class DataProcessingForm : Form
	{
		protected DataTable birthDocs;
		protected DataTable marriageDocs;
		protected DataTable deathDocs;
		protected IDatabase database;
		protected IDictionaries dictionaries;
		protected BackgroundWorker backgroundWorker1;
		protected int countProcessedBirths;
		protected int countProcessedMarriages;
		protected int countProcessedDeaths;

		private ProgressBar progressBar1;
		private ListView historyListView;
		private Button cancelCloseButton;
		/// <summary>
		/// Set when the window is closed while the worker runs: it closes once the worker stops.
		/// </summary>
		private bool closeWhenDone = false;

		protected DataProcessingForm(DataTable birthDocs, DataTable marriageDocs, DataTable deathDocs, IDatabase db,
			IDictionaries dict, string title)
		{
			this.birthDocs = birthDocs;
			this.marriageDocs = marriageDocs;
			this.deathDocs = deathDocs;
			this.database = db;
			this.dictionaries = dict;

			this.backgroundWorker1 = new BackgroundWorker();
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

			this.progressBar1 = new ProgressBar();
			this.progressBar1.Dock = DockStyle.Top;
			this.progressBar1.Height = 23;

			this.historyListView = new ListView();
			this.historyListView.Dock = DockStyle.Fill;
			this.historyListView.View = View.Details;
			this.historyListView.FullRowSelect = true;
			this.historyListView.Columns.Add("Rodzaj", 120);
			this.historyListView.Columns.Add("Sygnatura (nr/rok/dzielnica)", 220);
			this.historyListView.Columns.Add("Stan", 140);

			this.cancelCloseButton = new Button();
			this.cancelCloseButton.Dock = DockStyle.Bottom;
			this.cancelCloseButton.Height = 28;
			this.cancelCloseButton.Text = "Anuluj";
			this.cancelCloseButton.Click += new EventHandler(this.cancelCloseButton_Click);

			this.Controls.Add(this.historyListView);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.cancelCloseButton);
			this.Text = title;
			this.ClientSize = new System.Drawing.Size(520, 360);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		public int BirthCount
		{
			get { return birthDocs.Rows.Count; }
		}

		public int MarriageCount
		{
			get { return marriageDocs.Rows.Count; }
		}

		public int DeathCount
		{
			get { return deathDocs.Rows.Count; }
		}

		/// <summary>
		/// Runs on the worker thread. Reports progress through backgroundWorker1 and stops early
		/// when backgroundWorker1.CancellationPending is set.
		/// </summary>
		protected abstract void ProcessDocs(DoWorkEventArgs e);

		/// <summary>
		/// Adds a history line for the card in row (signature nr/rk/dzpl). May be called from the
		/// worker thread.
		/// </summary>
		protected void AddToHistory(DataRow row, string kind, string state)
		{
			string signature = row["nr"] + "/" + row["rk"] + "/" + row["dzpl"];
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate { this.AddToHistory(kind, signature, state); }));
				return;
			}
			this.AddToHistory(kind, signature, state);
		}

		private void AddToHistory(string kind, string signature, string state)
		{
			ListViewItem item = new ListViewItem(new string[] { kind, signature, state });
			this.historyListView.Items.Add(item);
			item.EnsureVisible();
		}

		/// <summary>
		/// Sets the state of the last history line. May be called from the worker thread.
		/// </summary>
		protected void UpdateHistory(string state)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new MethodInvoker(delegate { this.UpdateHistory(state); }));
				return;
			}
			if (this.historyListView.Items.Count > 0)
				this.historyListView.Items[this.historyListView.Items.Count - 1].SubItems[2].Text = state;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			this.backgroundWorker1.RunWorkerAsync();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Closing the window while the worker runs cancels the work first.
			if (this.backgroundWorker1.IsBusy)
			{
				e.Cancel = true;
				this.closeWhenDone = true;
				this.backgroundWorker1.CancelAsync();
			}
			base.OnFormClosing(e);
		}

		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			this.ProcessDocs(e);
		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			this.progressBar1.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
		}

		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.cancelCloseButton.Text = "Zamknij";
			this.cancelCloseButton.Enabled = true;
			if (e.Error != null)
				MessageBox.Show("Przetwarzanie dokumentów zostało przerwane z powodu błędu:" + Environment.NewLine
					+ Environment.NewLine + e.Error.Message);
			if (this.closeWhenDone)
				this.Close();
		}

		private void cancelCloseButton_Click(object sender, EventArgs e)
		{
			if (this.backgroundWorker1.IsBusy)
			{
				this.backgroundWorker1.CancelAsync();
				this.cancelCloseButton.Enabled = false;
			}
			else
				this.Close();
		}
	}
}
