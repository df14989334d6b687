/*
 * Drives the MirrorMe main form through its own event handlers, called by reflection, and checks
 * what follows: profile files in the Profiles folder, list rows, copied folders, counters and the
 * captions of the dialogs that appeared. Every user action goes through Run, whose timer records
 * and answers any dialog other than the main form, so a modal box never blocks the test. The
 * constructor empties Profiles and builds Proj/a.txt, Proj/sub/b.txt and an empty dest under a
 * fresh temp folder. Dispose closes the forms still open and deletes that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mirror;
using Xunit;

namespace MirrorMe.Tests
{
	// Drives MirrorMe's real form and its handlers. The Profiles folder is the one the form itself
	// opens beside the running program; each test empties it and works on its own temp folders.
	[Collection("MirrorMe")]
	public class MirrorMeTests : IDisposable
	{
		/// <summary>
		/// The Guid's "N" format gives 32 hex digits without hyphens, so each test's folder name is
		/// unique.
		/// </summary>
		readonly string temp = Path.Combine(Path.GetTempPath(), "mirrorme-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Shared by every test and by the form itself, which is why the class sits in one
		/// collection and each test empties this folder first.
		/// </summary>
		readonly string profiles = Path.Combine(Application.StartupPath, "Profiles");
		readonly List<frmNewMain> opened = new List<frmNewMain>();
		// What the user answers to the next dialogs, and the captions of those seen.
		DialogResult answer = DialogResult.Yes;
		/// <summary>
		/// Captions in the order seen; for the About box its version label is recorded instead.
		/// </summary>
		readonly List<string> boxes = new List<string>();

		public MirrorMeTests()
		{
			// Recreated first, because AnErrorShowsTheWarningBox deletes the folder and GetFiles
			// would throw on a missing one. Only files are removed.
			Directory.CreateDirectory(profiles);
			foreach (string f in Directory.GetFiles(profiles))
				File.Delete(f);
			Directory.CreateDirectory(Path.Combine(temp, "Proj", "sub"));
			Directory.CreateDirectory(Path.Combine(temp, "dest"));
			File.WriteAllText(Path.Combine(temp, "Proj", "a.txt"), "a");
			File.WriteAllText(Path.Combine(temp, "Proj", "sub", "b.txt"), "b");
		}

		public void Dispose()
		{
			// A test may leave the answer at No; Yes here confirms any quit box, so the forms
			// really close.
			answer = DialogResult.Yes;
			// Forms already closed, such as by the tray's Quit, are skipped.
			foreach (frmNewMain f in opened.Where(f => !f.IsDisposed))
				Run(() => f.Close());
			Directory.Delete(temp, true);
		}

		string Source { get { return Path.Combine(temp, "Proj"); } }
		string Dest { get { return Path.Combine(temp, "dest"); } }

		// Runs a user action; a timer answers every dialog it opens as the user would.
		void Run(Action act)
		{
			// A Windows Forms timer ticks on the UI thread, and a modal dialog's message loop
			// keeps pumping it, so the ticks arrive while act is blocked inside ShowDialog.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				// ToList takes a snapshot, since answering a dialog closes it and changes
				// OpenForms.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is frmNewMain)).ToList())
				{
					boxes.Add(f is frmAbout ? ((frmAbout)f).lblVersion.Text : f.Text);
					// With OK the dialog's own accept button is clicked so its handler runs;
					// otherwise setting DialogResult closes the modal form with that answer.
					if (answer == DialogResult.OK && f.AcceptButton != null)
						f.AcceptButton.PerformClick();
					else
						f.DialogResult = answer;
				}
			};
			t.Start();
			// The timer is stopped even when act throws, so it cannot answer dialogs of a later
			// action.
			try { act(); }
			finally { t.Stop(); t.Dispose(); }
		}

		void Call(frmNewMain form, string handler)
		{
			// NonPublic is included because designer handlers are private; the form is passed as
			// the sender.
			MethodInfo m = typeof(frmNewMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			Run(() => m.Invoke(form, new object[] { form, EventArgs.Empty }));
		}

		frmNewMain Open()
		{
			frmNewMain form = new frmNewMain();
			opened.Add(form);
			// DoEvents handles the messages queued by Show while the timer still runs, so a box
			// raised during loading is answered.
			Run(() => { form.Show(); Application.DoEvents(); });
			return form;
		}

		void Select(frmNewMain form, string name)
		{
			// Every other row is deselected, so a handler sees only the named mirror.
			foreach (ListViewItem i in form.lstMirrors.Items)
				i.Selected = i.Text == name;
		}

		MirrorProfile Profile(frmNewMain form, string name)
		{
			// Single throws unless exactly one profile has the name.
			return form.profiles.Values.Cast<MirrorProfile>().Single(p => p.name == name);
		}

		MirrorProfile Create(frmNewMain form, string name, Action<frmNewMain> settings = null)
		{
			Call(form, "btnNewMirror_Click");
			// Taken right after New, so the return can tell whether OK stored this very object; a
			// refused profile is not in profiles.
			MirrorProfile made = form.currentProfile;
			form.txtMirrorName.Text = name;
			form.txtMirrorDesc.Text = "desc";
			form.lblTargetPath.Text = Source;
			form.lblDestPath.Text = Dest;
			if (settings != null)
				settings(form);
			Call(form, "btnOK_Click");
			return form.profiles.ContainsValue(made) ? made : null;
		}

		[Fact]
		public void CreateSavesTheMirrorAndAReopenedProgramListsIt()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs");
			Assert.False(form.settingsTabOpen);
			Assert.True(File.Exists(p.filename));
			Assert.Equal(new[] { "Docs" }, form.lstMirrors.Items.Cast<ListViewItem>().Select(i => i.Text));

			frmNewMain again = Open();
			ListViewItem row = again.lstMirrors.Items.Cast<ListViewItem>().Single();
			// Never synced shows "n/a" in the third column; Take(6) ignores any later columns.
			Assert.Equal(new[] { "Docs", "desc", "n/a", Source, Dest, "Manual" }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
			Assert.Empty(boxes);
		}

		[Fact]
		public void CreateRefusesAnEmptyNameADuplicateNameAndAMissingFolder()
		{
			frmNewMain form = Open();
			Create(form, "Docs");
			// Differing from "Docs" only by case, this is accepted, so two profile files exist at
			// the end.
			Create(form, "docs");
			Assert.Null(Create(form, ""));
			Assert.Null(Create(form, "Docs"));
			Assert.Null(Create(form, "Other", f => f.lblDestPath.Text = ""));
			// One box each for the empty name, the exact duplicate and the empty destination; the
			// settings tab stays open after a refusal.
			Assert.Equal(new[] { "Invalid User Input", "Invalid User Input", "Invalid User Input" }, boxes);
			Assert.True(form.settingsTabOpen);
			Assert.Equal(2, Directory.GetFiles(profiles).Length);
		}

		[Fact]
		public void EditRewritesTheProfileAndCancelLeavesItUnchanged()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs");
			Select(form, "Docs");
			Call(form, "btnEditMirror_Click");
			Assert.True(form.settingsTabOpen);
			// While editing, the name cannot be changed.
			Assert.False(form.txtMirrorName.Enabled);
			Assert.Equal("desc", form.txtMirrorDesc.Text);
			form.txtMirrorDesc.Text = "changed";
			Call(form, "btnOK_Click");
			// A newly opened form reads the rewritten file.
			Assert.Equal("changed", Open().profiles.Values.Cast<MirrorProfile>().Single().description);

			Select(form, "Docs");
			Call(form, "btnEditMirror_Click");
			form.txtMirrorDesc.Text = "dropped";
			Call(form, "btnCancel_Click");
			Assert.False(form.settingsTabOpen);
			// Cancel leaves the object as the last OK saved it.
			Assert.Equal("changed", p.description);
		}

		[Fact]
		public void DeleteAsksAndRemovesTheEntryAndItsFile()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs");
			Select(form, "Docs");
			// No first: the file survives, and each of the two calls shows the confirm box.
			answer = DialogResult.No;
			Call(form, "btnDeleteMirror_Click");
			Assert.True(File.Exists(p.filename));
			answer = DialogResult.Yes;
			Call(form, "btnDeleteMirror_Click");
			Assert.Equal(new[] { "Delete The Selected Mirror", "Delete The Selected Mirror" }, boxes);
			Assert.False(File.Exists(p.filename));
			Assert.Empty(form.lstMirrors.Items);
		}

		[Fact]
		public void SyncNowCopiesTheTreeIntoNumberedFoldersAndCountsThem()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs");
			Select(form, "Docs");
			Call(form, "btnSyncProfile_Click");
			Select(form, "Docs");
			Call(form, "btnSyncProfile_Click");
			// Each sync copies the tree into the source folder's name plus a number; the counter
			// goes 1, 2, 3 after two syncs, and reset sets it back to 1.
			Assert.Equal("b", File.ReadAllText(Path.Combine(Dest, "Proj (1)", "sub", "b.txt")));
			Assert.Equal("a", File.ReadAllText(Path.Combine(Dest, "Proj (2)", "a.txt")));
			Assert.Equal(3, p.numberCount);
			Assert.Equal("Manual", p.status);
			Assert.NotEqual(DateTime.MinValue, p.lastSync);
			// The third column shows the last sync time as ToString gives it.
			Assert.Equal(p.lastSync.ToString(), form.lstMirrors.Items[0].SubItems[2].Text);

			// Quitting saves the counter; the program started again shows it in the statistics.
			Run(() => form.Close());
			frmNewMain again = Open();
			Select(again, "Docs");
			Call(again, "btnEditMirror_Click");
			Assert.Equal("3", again.lblStatsCounter.Text);
			Assert.Equal(p.lastSync.ToString(), again.lblStatsLastSync.Text);
			Call(again, "btnResetCounter_Click");
			Assert.Equal("1", again.lblStatsCounter.Text);
			Assert.Equal(1, Profile(again, "Docs").numberCount);
			Assert.Equal(new[] { "Quit MirrorMe" }, boxes);
		}

		[Fact]
		public void SyncByDateNamesTheFolderAfterTheTime()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs", f => f.rbtnDate.Checked = true);
			Assert.Equal(1, p.namingMethod);
			// Called directly, outside Run, since no dialog is expected.
			form.RunProfile(ref p);
			string copy = Path.GetFileName(Directory.GetDirectories(Dest).Single());
			// ParseExact throws unless the name is "Proj " followed by the time in that format.
			DateTime.ParseExact(copy, "'Proj 'MM-dd-yyyy HH.mm.ss", null);
		}

		[Fact]
		public void CopyOverwritesOnlyWhenTheSourceIsNotOlder()
		{
			frmNewMain form = Open();
			string copy = Path.Combine(Dest, "copy");
			Directory.CreateDirectory(copy);
			File.WriteAllText(Path.Combine(copy, "a.txt"), "newer");
			// The copy's a.txt is a day newer than the source and is kept; b.txt is a day older
			// and is overwritten by the new source file; sub/b.txt is new and copied.
			File.SetLastWriteTime(Path.Combine(copy, "a.txt"), DateTime.Now.AddDays(1));
			File.WriteAllText(Path.Combine(copy, "b.txt"), "older");
			File.SetLastWriteTime(Path.Combine(copy, "b.txt"), DateTime.Now.AddDays(-1));
			File.WriteAllText(Path.Combine(Source, "b.txt"), "b2");
			DirectoryInfo dir = new DirectoryInfo(Source);
			form.CopyDirContents(ref dir, copy);
			Assert.Equal("newer", File.ReadAllText(Path.Combine(copy, "a.txt")));
			Assert.Equal("b2", File.ReadAllText(Path.Combine(copy, "b.txt")));
			Assert.Equal("b", File.ReadAllText(Path.Combine(copy, "sub", "b.txt")));
		}

		[Fact]
		public void ALockedFileIsSkippedAloneAndTheSyncIsNotRecorded()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs");
			// FileShare.None makes a.txt unreadable, so its copy fails while the rest proceeds;
			// lastSync stays MinValue and one error box appears.
			using (new FileStream(Path.Combine(Source, "a.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
				Run(() => form.RunProfile(ref p));
			Assert.Equal("b", File.ReadAllText(Path.Combine(Dest, "Proj (1)", "sub", "b.txt")));
			Assert.False(File.Exists(Path.Combine(Dest, "Proj (1)", "a.txt")));
			Assert.Equal(DateTime.MinValue, p.lastSync);
			Assert.Equal(new[] { "Mirror Error" }, boxes);
		}

		[Fact]
		public void AutoSyncEveryNMinutesRunsOnEachTickUntilDisabled()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs", f => { f.rbtnSyncModeAuto.Checked = true; f.nudAutoSyncMins.Value = 15; });
			// Auto mode with interval type 0 and 15 minutes; a new auto mirror starts disabled.
			Assert.Equal(new object[] { 1, 0, 15, "Auto: Disabled" }, new object[] { p.syncMethod, p.syncAutoType, p.syncAutoMins, p.status });
			Select(form, "Docs");
			Call(form, "btnEnableMirror_Click");
			Select(form, "Docs");
			Call(form, "btnDisableMirror_Click");
			Assert.False(p.myTimer.Enabled);
			Select(form, "Docs");
			Call(form, "btnEnableMirror_Click");
			Select(form, "Docs");
			Call(form, "btnEnableMirror_Click");
			// 15 minutes times 60000 gives the 900000 ms interval.
			Assert.Equal(new object[] { true, 900000, "Auto: Enabled" }, new object[] { p.myTimer.Enabled, p.myTimer.Interval, p.status });
			Tick(p);
			// Enabled twice, the mirror still syncs once a tick.
			Assert.Equal(new[] { "Proj (1)" }, Directory.GetDirectories(Dest).Select(Path.GetFileName));
			Assert.Equal("Auto: Enabled", p.status);
			Select(form, "Docs");
			Call(form, "btnDisableMirror_Click");
			Assert.Equal("Auto: Disabled", p.status);
			Assert.False(p.myTimer.Enabled);

			// Editing an enabled mirror leaves it disabled, and its timer no longer syncs.
			Select(form, "Docs");
			Call(form, "btnEnableMirror_Click");
			Select(form, "Docs");
			Call(form, "btnEditMirror_Click");
			Call(form, "btnOK_Click");
			// After the edit the tick adds no folder.
			Tick(p);
			Assert.Equal(new object[] { false, false, "Auto: Disabled" }, new object[] { p.enabled, p.myTimer.Enabled, p.status });
			Assert.Single(Directory.GetDirectories(Dest));
		}

		[Fact]
		public void DailyAutoSyncRunsWhenTheTimeOfDayComes()
		{
			frmNewMain form = Open();
			// Checking the time box gives type 1; a time an hour ahead keeps the first tick from
			// syncing, and setting it to now lets the next one sync.
			MirrorProfile p = Create(form, "Docs", f => { f.rbtnSyncModeAuto.Checked = true; f.chkAutoSyncTime.Checked = true; f.dtAutoSyncTime.Value = DateTime.Now.AddHours(1); });
			Assert.Equal(1, p.syncAutoType);
			p.EnableMirror();
			Tick(p);
			Assert.Empty(Directory.GetDirectories(Dest));
			p.syncAutoTime = DateTime.Now;
			Tick(p);
			Assert.Single(Directory.GetDirectories(Dest));
		}

		[Fact]
		public void ReopenedAutoProfileStartsDisabled()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs", f => f.rbtnSyncModeAuto.Checked = true);
			// Enabled before quitting, yet the reopened profile reports disabled after a run.
			p.EnableMirror();
			Run(() => form.Close());
			frmNewMain again = Open();
			MirrorProfile loaded = Profile(again, "Docs");
			again.RunProfile(ref loaded);
			Assert.Equal("Auto: Disabled", loaded.status);
		}

		void Tick(MirrorProfile p)
		{
			// OnTick is protected, so it is invoked by reflection to fire the tick at once; Run
			// answers any dialog it raises.
			MethodInfo onTick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
			Run(() => onTick.Invoke(p.myTimer, new object[] { EventArgs.Empty }));
		}

		[Fact]
		public void TrayMenuSyncsByNameShowsAndQuits()
		{
			frmNewMain form = Open();
			Create(form, "Docs");
			Create(form, "Other");
			Menu.MenuItemCollection tray = form.NotifyIconMain.ContextMenu.MenuItems;
			Assert.Equal(new[] { "Sync Now!", "Show", "-", "Quit" }, tray.Cast<MenuItem>().Select(m => m.Text));
			Run(() => tray[0].MenuItems.Cast<MenuItem>().Single(m => m.Text == "Other").PerformClick());
			// Only the chosen mirror synced: Other's counter is 2, Docs is still 1.
			Assert.Equal(2, Profile(form, "Other").numberCount);
			Assert.Equal(1, Profile(form, "Docs").numberCount);

			form.WindowState = FormWindowState.Minimized;
			Run(() => tray[1].PerformClick());
			Assert.Equal(FormWindowState.Normal, form.WindowState);

			// No keeps the form; the later Yes disposes it.
			answer = DialogResult.No;
			Run(() => tray[3].PerformClick());
			Assert.True(form.Visible);
			answer = DialogResult.Yes;
			Run(() => tray[3].PerformClick());
			Assert.True(form.IsDisposed);
			Assert.Equal(new[] { "Quit MirrorMe", "Quit MirrorMe" }, boxes);
		}

		[Fact]
		public void QuitSavesEveryProfile()
		{
			frmNewMain form = Open();
			MirrorProfile p = Create(form, "Docs");
			form.RunProfile(ref p);
			// Exit saves, so the reopened profile's counter shows the one run.
			Run(() => form.mnuFileExit.PerformClick());
			Assert.Equal(2, Open().profiles.Values.Cast<MirrorProfile>().Single().numberCount);
		}

		[Fact]
		public void HelpAboutShowsTheVersion()
		{
			frmNewMain form = Open();
			// OK clicks the About box's accept button.
			answer = DialogResult.OK;
			Run(() => form.mnuHelpAbout.PerformClick());
			Assert.Equal(new[] { "Version: 0.29" }, boxes);
		}

		[Fact]
		public void AnErrorShowsTheWarningBox()
		{
			// With Profiles gone, opening shows one error box and an empty list; the next test's
			// constructor recreates the folder.
			Directory.Delete(profiles);
			frmNewMain form = Open();
			Assert.Equal(new[] { "Mirror Error" }, boxes);
			Assert.Empty(form.lstMirrors.Items);
		}

		[Fact]
		public void AnUnreadableProfileIsReportedAndTheOthersStillLoad()
		{
			Create(Open(), "Docs");
			File.WriteAllText(Path.Combine(profiles, "broken.mir"), "not a profile");
			// Cleared so only the boxes from the next load are counted.
			boxes.Clear();
			Assert.Equal("Docs", Profile(Open(), "Docs").name);
			Assert.Equal(new[] { "Mirror Error" }, boxes);
		}
	}
}
