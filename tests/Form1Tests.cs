/*
 * Drives Form1 through reflection on its private fields and protected handlers: it clicks buttons,
 * tiles and menu items, fires the timer's tick directly, and then checks the picture, tiles,
 * counters, progress bars and dialog texts. SetUp points the working folder at the program's
 * output and resets the static field size to 3. Each test builds the form through Start, and
 * TearDown stops the timer, pumps messages for 300 ms and disposes the form. Modal dialogs are
 * closed by WithDialogs and Answer. The VERSUS tests need the MySQL server named by the "versus"
 * connection string, and they read or write the players table on their own connections, polling
 * with WaitFor until the form's work shows up.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using NUnit.Framework;
using ProgressBar = ExtendedDotNET.Controls.Progress.ProgressBar;
using Timer = System.Windows.Forms.Timer;

namespace webcam_15.Tests
{
	/// <summary>
	/// The jobs of the puzzle, driven through Form1's own controls and handlers, started from the
	/// program's output folder so that it reads its own player.ini, picture and App.config.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class Form1Tests
	{
		/// <summary>
		/// Reaches Form1's private instance fields and the protected OnClick and OnTick methods.
		/// </summary>
		const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
		static readonly string programDir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
		Form1 form;

		[SetUp]
		public void SetUp()
		{
			// One test moves the working folder to an empty temp folder, so it is put back before
			// every test.
			Environment.CurrentDirectory = programDir;
			// The field size is static and outlives a form, so every test starts at 3x3.
			typeof(Form1).GetField("size", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 3);
		}

		[TearDown]
		public void TearDown()
		{
			// A test that closes the form itself sets form to null, so there is nothing left to
			// dispose.
			if (form == null)
				return;
			Field<Timer>("tim").Enabled = false;
			// The condition is never true, so this simply pumps messages for 300 ms and then
			// returns false.
			WaitFor(() => false, 300);	// lets the threads that a click or tick started finish first
			form.Dispose();
			form = null;
		}

		[Test]
		public void StartShowsPlayerFromIniDefaultPictureAndOrangeOwnBar()
		{
			Start();
			Assert.AreEqual("VERSUS - игрок 1", form.Text);
			Assert.AreEqual(new Size(1280, 720), Field<PictureBox>("pBox").Image.Size);
			Assert.AreEqual(Color.DarkOrange, Field<ProgressBar>("pb1").MainColor);
		}

		[Test]
		public void StartWithoutIniOrPictureShowsTheMessagesKeepsThePlayerAndCutsNothing()
		{
			// A fresh empty folder, so neither player.ini nor the default picture can be found
			// from here.
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			// numPlayer is public and static; it is set to 2 to show that a failed ini read keeps
			// it, and it is restored so later tests see player 1.
			Form1.numPlayer = 2;
			var messages = new List<string>();
			try {
				// A null file name is enough, because only message boxes are expected; each text
				// is recorded and the box is closed.
				WithDialogs(Start, box => Answer(box, null, messages));
				CollectionAssert.Contains(messages, "Не удалось ПЕРЕназначить номер игрока");
				CollectionAssert.Contains(messages, "Не удалось ПЕРЕназначить рисунок по умолчанию");
				Assert.AreEqual("VERSUS - игрок 2", form.Text);
				Click("btnSlice");
				Field<Button>("btnSlice").ContextMenuStrip.Items["size4"].PerformClick();
				// With no picture, slicing at either size shows no tiles.
				Assert.AreEqual(0, Tiles().FindAll(t => t.Visible).Count);
			}
			finally {
				Form1.numPlayer = 1;
			}
		}

		[Test]
		public void ChangePictureShowsTheChosenFileAndResetsTheCounters()
		{
			// A folder of its own keeps the file dialog, which opens there the second time, small.
			string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			string file = Path.Combine(folder, "picture.png");
			// The size 200x100 tells this picture apart from the default 1280x720.
			using (var picture = new Bitmap(200, 100))
				picture.Save(file, ImageFormat.Png);
			string notAPicture = Path.Combine(folder, "notes.txt");
			File.WriteAllText(notAPicture, "no picture");
			var messages = new List<string>();
			Start();
			Click("btnSlice");
			Click("btnMix");
			ClickTile(0);
			// A text file fails to load: exactly one message appears and the default picture
			// stays.
			WithDialogs(() => Click("btnLoadImage"), dialog => Answer(dialog, notAPicture, messages));
			CollectionAssert.AreEqual(new[] { "Не удалось загрузить рисунок" }, messages);
			Assert.AreEqual(new Size(1280, 720), Field<PictureBox>("pBox").Image.Size);
			WithDialogs(() => Click("btnLoadImage"), dialog => Answer(dialog, file, messages));
			Assert.AreEqual(new Size(200, 100), Field<PictureBox>("pBox").Image.Size);
			Assert.IsTrue(Field<PictureBox>("pBox").Visible);
			Assert.AreEqual("0", Field<TextBox>("txtStep").Text);
			Assert.AreEqual("0", Field<TextBox>("txtTime").Text);
			Assert.IsFalse(Field<Timer>("tim").Enabled);
		}

		[Test]
		public void SliceCutsSizeBySizeTilesWithTheLastOneBlank()
		{
			Start();
			Click("btnSlice");
			var tiles = Tiles();
			Assert.AreEqual(9, tiles.FindAll(t => t.Visible).Count);
			// 1280/3 gives 426 in integer division and 720/3 gives 240, so tile 4, the middle
			// cell, starts at (426, 240) of the picture.
			Assert.AreEqual(new Size(426, 240), tiles[4].Size);
			Assert.AreEqual(((Bitmap)Field<PictureBox>("pBox").Image).GetPixel(426, 240), ((Bitmap)tiles[4].Image).GetPixel(0, 0));
			// Compared through ToArgb, because Color equality also compares how the color was
			// named.
			Assert.AreEqual(Form1.clrBack.ToArgb(), ((Bitmap)tiles[8].Image).GetPixel(10, 10).ToArgb());
			Assert.IsFalse(Field<PictureBox>("pBox").Visible);
		}

		[Test]
		public void FieldSizeMenuReslicesAtThatSizeAndHidesTheRestOfALargerGrid()
		{
			Start();
			var items = Field<Button>("btnSlice").ContextMenuStrip.Items;
			items["size4"].PerformClick();
			Assert.AreEqual("Нарезать 4X4", Field<Button>("btnSlice").Text);
			Assert.AreEqual(16, Tiles().FindAll(t => t.Visible).Count);
			Assert.AreEqual(16, Field<ProgressBar>("pb1").Maximum);
			Assert.IsTrue(((ToolStripMenuItem)items["size4"]).Checked);
			Assert.IsFalse(((ToolStripMenuItem)items["size3"]).Checked);
			items["size3"].PerformClick();
			Assert.AreEqual(9, Tiles().FindAll(t => t.Visible).Count);
		}

		[Test]
		public void MixShufflesZeroesTheCountersAndStartsTheClock()
		{
			Start();
			Click("btnSlice");
			Click("btnMix");
			var tiles = Tiles();
			// A tile's Tag holds its home index, so it is in place when the Tag equals its
			// position in the list.
			int inPlace = tiles.GetRange(0, 9).FindAll(t => (int)t.Tag == tiles.IndexOf(t)).Count;
			Assert.Less(inPlace, 9);
			Assert.AreEqual(inPlace, Field<ProgressBar>("pb1").Value);
			Assert.AreEqual("ИГРОК 1 (" + inPlace + "/9)", Field<ProgressBar>("pb1").Caption);
			Assert.AreEqual("0", Field<TextBox>("txtStep").Text);
			Assert.AreEqual("0", Field<TextBox>("txtTime").Text);
			Assert.IsTrue(Field<Timer>("tim").Enabled);
		}

		[Test]
		public void OnlyNeighboursOfTheBlankSlideAndASolvedBoardStopsTheGame()
		{
			Start();
			Click("btnSlice");
			Field<CheckBox>("btnPause").Checked = true;
			// Unpausing starts play on the solved board without a mix.
			Field<CheckBox>("btnPause").Checked = false;	// play without mixing, from the solved board
			var tiles = Tiles();
			// Cell 7 sits left of the blank at 8, so they swap: cell 7 now holds the blank (Tag 8)
			// and only 7 tiles stay home.
			ClickTile(7);
			Assert.AreEqual(8, (int)tiles[7].Tag);
			Assert.AreEqual(7, Field<ProgressBar>("pb1").Value);
			// 5 and 2 sit next to the blank in the list but in another row, so they stay.
			foreach (int cell in new[] { 6, 5, 3, 2, 6, 7, 8 })
				ClickTile(cell);
			// The blank goes 7→6→3→6→7→8, back home, so every Tag equals its index; eight clicks
			// were made and the step counter is expected to read 8.
			for (int i = 0; i < 9; i++)
				Assert.AreEqual(i, (int)tiles[i].Tag);
			Assert.AreEqual("8", Field<TextBox>("txtStep").Text);
			Assert.AreEqual(9, Field<ProgressBar>("pb1").Value);
			// A solved board turns both counters red and stops the timer.
			Assert.AreEqual(Color.Red, Field<TextBox>("txtStep").BackColor);
			Assert.AreEqual(Color.Red, Field<TextBox>("txtTime").BackColor);
			Assert.IsFalse(Field<Timer>("tim").Enabled);
		}

		[Test]
		public void PauseStopsMovesAndTime()
		{
			Start();
			Click("btnSlice");
			Click("btnMix");
			var tiles = Tiles();
			// Tag 8 marks the blank, the last of the 9 tiles.
			int blank = tiles.FindIndex(t => (int)t.Tag == 8);
			// Picks a cell in the same row: the left one, or the right one when the blank is in
			// column 0 (blank 3 gives 4).
			int neighbour = blank % 3 > 0 ? blank - 1 : blank + 1;
			Field<CheckBox>("btnPause").Checked = true;
			Assert.AreEqual("PLAY", Field<CheckBox>("btnPause").Text);
			ClickTile(neighbour);
			// While paused, neither the click nor the tick changes anything.
			Tick();
			Assert.AreEqual(8, (int)tiles[blank].Tag);
			Assert.AreEqual("0", Field<TextBox>("txtStep").Text);
			Assert.AreEqual("0", Field<TextBox>("txtTime").Text);
			Field<CheckBox>("btnPause").Checked = false;
			ClickTile(neighbour);
			Tick();
			// After unpausing, the blank has moved to the neighbour's cell and a single tick reads
			// as one second.
			Assert.AreEqual(8, (int)tiles[neighbour].Tag);
			Assert.AreEqual("1", Field<TextBox>("txtStep").Text);
			Assert.AreEqual("00:01", Field<TextBox>("txtTime").Text);
		}

		[Test]
		public void PeekShowsTheWholePictureForFifteenSteps()
		{
			Start();
			Click("btnSlice");
			Image shown = null;
			WithDialogs(() => Click("btnHelp"), dialog => { shown = ((FormImage)dialog).pictureBox1.Image; dialog.Close(); });
			// AreSame checks that the peek window shows the very same Image object.
			Assert.AreSame(Field<PictureBox>("pBox").Image, shown);
			// Each peek costs 15 steps.
			Assert.AreEqual("15", Field<TextBox>("txtStep").Text);
		}

		[Test]
		public void ClockShowsMinutesAndSeconds()
		{
			Start();
			Click("btnSlice");
			Click("btnMix");
			// From 124 seconds, one tick makes 125, which shows as 2 minutes 5 seconds.
			typeof(Form1).GetField("countSek", Hidden).SetValue(form, 124);
			Tick();
			Assert.AreEqual("02:05", Field<TextBox>("txtTime").Text);
		}

		[Test]
		public void VersusConnectsAndAMixWritesTheOwnRow()
		{
			StartVersus();
			// The row starts at 25/7, so a later "9 level" can only have been written by the form.
			SetRow(1, 25, 7);
			Click("btnSlice");
			Click("btnMix");
			int level = Field<ProgressBar>("pb1").Value;
			Assert.IsTrue(WaitFor(() => Row(1) == "9 " + level), "row 1 is " + Row(1));
		}

		[Test]
		public void VersusShowsAnotherPlayersRowAfterATick()
		{
			StartVersus();
			// Player 2's row is written directly; a tick makes the form read it into pb2.
			SetRow(2, 16, 5);
			Tick();
			var bar = Field<ProgressBar>("pb2");
			Assert.IsTrue(WaitFor(() => bar.Maximum == 16 && bar.Value == 5));
			Assert.AreEqual("ИГРОК 2 (5/16)", bar.Caption);
		}

		[Test]
		public void VersusWithTheServerDownUnchecksItselfOnTheFormsThread()
		{
			Start();
			var setting = ConfigurationManager.ConnectionStrings["versus"];
			string connectionString = setting.ConnectionString;
			// Connection string settings are read-only once loaded, so the private flag is cleared
			// to allow the change.
			typeof(ConfigurationElement).GetField("readOnly", Hidden).SetValue(setting, false);
			setting.ConnectionString = connectionString + ";Port=1";	// nothing listens there
			// Drops the shared connection so the next check has to connect again.
			MySQL.conn?.Dispose();
			MySQL.conn = null;
			var box = Field<CheckBox>("btnVersus");
			var threads = new List<int>();
			// Records the thread of each change; both the check and the automatic uncheck are
			// expected on the test's thread.
			box.CheckedChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
			try {
				box.Checked = true;
				Assert.IsTrue(WaitFor(() => !box.Checked && box.Text == "VERSUS"));
			}
			finally {
				// Restores the setting so later tests can connect.
				setting.ConnectionString = connectionString;
			}
			CollectionAssert.AreEqual(new[] { Thread.CurrentThread.ManagedThreadId, Thread.CurrentThread.ManagedThreadId }, threads);
			Assert.IsNull(Field<MySQL>("myDb"));
		}

		[Test]
		public void VersusReconnectsAfterAFailedQuery()
		{
			StartVersus();
			// Any query on this unopened connection throws; execute then disposes conn and sets it
			// to null, and the loop ticks until an open connection is back.
			MySQL.conn = new MySqlConnection(ConnectionString);	// never opened, so the next query fails
			Assert.IsTrue(WaitFor(() => { Tick(); return MySQL.conn != null && MySQL.conn.State == System.Data.ConnectionState.Open; }));
		}

		[Test]
		public void ClosingInVersusClearsTheOwnRow()
		{
			StartVersus();
			SetRow(1, 25, 7);
			form.Close();
			form = null;
			// For the 3x3 field, closing is expected to leave the row at 9 parts with 0 in place.
			Assert.IsTrue(WaitFor(() => Row(1) == "9 0"), "row 1 is " + Row(1));
		}

		void Start()
		{
			form = new Form1();
			form.Show();
			// Lets the form handle its Load and the first paint before the test goes on.
			Application.DoEvents();
		}

		void StartVersus()
		{
			Start();
			Field<CheckBox>("btnVersus").Checked = true;
			// Waits until a connection exists and the checkbox shows "VERSUS" again.
			Assert.IsTrue(WaitFor(() => MySQL.conn != null && Field<CheckBox>("btnVersus").Text == "VERSUS"));
		}

		T Field<T>(string name)
		{
			return (T)typeof(Form1).GetField(name, Hidden).GetValue(form);
		}

		List<PictureBox> Tiles()
		{
			return Field<List<PictureBox>>("listPB");
		}

		void Click(string button)
		{
			Field<Button>(button).PerformClick();
		}

		void ClickTile(int cell)
		{
			// Invokes the protected OnClick, the same path a user's click on the tile would take.
			typeof(Control).GetMethod("OnClick", Hidden).Invoke(Tiles()[cell], new object[] { EventArgs.Empty });
		}

		void Tick()
		{
			// Invoking OnTick runs the tick handler even while the timer is disabled.
			typeof(Timer).GetMethod("OnTick", Hidden).Invoke(Field<Timer>("tim"), new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Runs act, which opens modal dialogs, and hands each one to answer, which closes it.
		/// </summary>
		static void WithDialogs(Action act, Action<Form> answer)
		{
			using (var timer = new Timer { Interval = 200 }) {
				// The tick runs on this thread inside the modal loop that act started, and each
				// tick hands over at most one modal form.
				timer.Tick += (s, e) => {
					foreach (Form f in Application.OpenForms)
						if (f.Modal) {
							answer(f);
							return;
						}
				};
				timer.Start();
				act();
			}
		}

		/// <summary>
		/// Notes the text of a message box and closes it, or chooses file in a file dialog.
		/// </summary>
		static void Answer(Form dialog, string file, List<string> messages)
		{
			// A form that has the field msgbox_text is treated as a message box; any other modal
			// form is treated as a file dialog.
			FieldInfo text = dialog.GetType().GetField("msgbox_text", Hidden);
			if (text != null) {
				messages.Add((string)text.GetValue(dialog));
				dialog.Close();
			}
			else {
				// Types the file name into the focused box and confirms with the accept button.
				dialog.ActiveControl.Text = file;
				dialog.AcceptButton.PerformClick();
			}
		}

		static bool WaitFor(Func<bool> condition, int ms = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			// Polls every 50 ms, pumping messages in between, and returns false once ms have
			// passed without the condition holding.
			while (!condition()) {
				if (DateTime.Now > end)
					return false;
				Application.DoEvents();
				Thread.Sleep(50);
			}
			return true;
		}

		static string ConnectionString {
			// Read on each use, so it follows any change made to the setting.
			get { return ConfigurationManager.ConnectionStrings["versus"].ConnectionString; }
		}

		static void SetRow(int player, int maxImages, int level)
		{
			// Uses a connection of its own, separate from MySQL.conn.
			using (var c = new MySqlConnection(ConnectionString)) {
				c.Open();
				var cmd = new MySqlCommand("UPDATE players SET maxImages = @max, tempLevel = @level WHERE numPlayer = @num", c);
				cmd.Parameters.AddWithValue("@max", maxImages);
				cmd.Parameters.AddWithValue("@level", level);
				cmd.Parameters.AddWithValue("@num", player);
				cmd.ExecuteNonQuery();
			}
		}

		static string Row(int player)
		{
			using (var c = new MySqlConnection(ConnectionString)) {
				c.Open();
				// Returns "maxImages tempLevel", for example "9 0".
				var cmd = new MySqlCommand("SELECT CONCAT(maxImages, ' ', tempLevel) FROM players WHERE numPlayer = @num", c);
				cmd.Parameters.AddWithValue("@num", player);
				return (string)cmd.ExecuteScalar();
			}
		}
	}
}
