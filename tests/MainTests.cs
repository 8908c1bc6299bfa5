using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Bradalor.Tests
{
	/// <summary>
	/// Drives Main as the program creates it, against the console stand-in from stubs/PS4 on
	/// 127.0.0.1, in a working folder whose PS4.IP holds 127.0.0.1.
	/// </summary>
	public class MainTests : IDisposable
	{
		#region Harness

		/// <summary>
		/// One fixed working folder, never removed: Mono's file dialog opens in the folder it last
		/// used, and hangs when that folder is gone.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "Bradalor.Tests");
		/// <summary>
		/// The running PS4 program, or null in tests that must find nothing listening.
		/// </summary>
		private Process console;
		private Main main;

		public MainTests()
		{
			Directory.CreateDirectory(folder);
			// Main reads and writes PS4.IP by a relative path, so the current directory decides
			// which file it uses.
			Directory.SetCurrentDirectory(folder);
			File.WriteAllText("PS4.IP", "127.0.0.1");
		}

		public void Dispose()
		{
			// Only one listener can hold port 7744, so a leftover PS4 program would make the next
			// StartConsole fail. WaitForExit makes sure the port is free before the next test
			// starts.
			if (console != null && !console.HasExited)
			{
				console.Kill();
				console.WaitForExit();
			}
			main?.Dispose();
			// Patch tests create eboot.bin here. File.Delete does nothing when the file is absent.
			File.Delete(Path.Combine(folder, "eboot.bin"));
		}

		/// <summary>
		/// Starts the stand-in serving the given processes and waits until it listens.
		/// </summary>
		private void StartConsole(string processes)
		{
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PS4.exe");
			// Redirected input makes Console.IsInputRedirected true in the PS4 program, which
			// starts the line reader that SwitchGames feeds.
			console = Process.Start(new ProcessStartInfo("mono", exe + " " + processes)
			{
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true
			});
			// The PS4 program prints this line only after listener.Start, so any connection made
			// after this line succeeds.
			Assert.StartsWith("Listening", console.StandardOutput.ReadLine());
		}

		/// <summary>
		/// Replaces the stand-in's processes, as when another game starts on the console, and waits
		/// until it has.
		/// </summary>
		private void SwitchGames(string processes)
		{
			console.StandardInput.WriteLine(processes);
			// Lines such as "pid 1 wrote ..." can come first and are skipped. The loop ends at the
			// reply that follows the new process list.
			while (!console.StandardOutput.ReadLine().StartsWith("Now running"))
			{
			}
		}

		/// <summary>
		/// Each call opens its own connection, separate from Main's, so what it reads does not
		/// depend on Main's connection.
		/// </summary>
		private static libdebug.PS4DBG Probe()
		{
			var probe = new libdebug.PS4DBG("127.0.0.1");
			probe.Connect();
			return probe;
		}

		private static byte Read(int pid, ulong address)
		{
			// Pids count from 1 in list order. A byte that was never written reads 0.
			return Probe().ReadMemory(pid, address, 1)[0];
		}

		/// <summary>
		/// Creates Main, shows it and waits until it is the active form, as the page swap and
		/// minimise need.
		/// </summary>
		private void Open()
		{
			main = new Main();
			main.Show();
			// Up to 250 rounds, about five seconds.
			Pump(() => Form.ActiveForm == main, 250);
			Assert.Same(main, Form.ActiveForm);
		}

		/// <summary>
		/// Handles window messages for at most rounds times 20 ms, until done.
		/// </summary>
		private static void Pump(Func<bool> done, int rounds)
		{
			for (int i = 0; i < rounds && !done(); i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Calls a control's protected event method, such as OnMouseEnter, as the pointer would.
		/// </summary>
		private static void Raise(Control control, string method)
		{
			// Looks up the non-public instance method on Control by name and calls it with
			// EventArgs.Empty as its only argument.
			typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		private Button Button(string caption)
		{
			return main.Controls.OfType<Button>().Single(b => b.Text == caption);
		}

		/// <summary>
		/// A page's client size given in design units of its auto-scale base, as the form's
		/// auto-scaling to the font here shows it.
		/// </summary>
		private System.Drawing.Size Scaled(int width, int height, float baseWidth, float baseHeight)
		{
			// Example: with a 6 by 13 font, Scaled(464, 278, 9, 20) gives round(464*6/9)=309 by
			// round(278*13/20)=181.
			var font = main.CurrentAutoScaleDimensions;
			return new System.Drawing.Size((int)Math.Round(width * font.Width / baseWidth), (int)Math.Round(height * font.Height / baseHeight));
		}

		private string Info
		{
			get { return main.Controls["Info"].Text; }
		}

		/// <summary>
		/// Clicks the button while a timer answers each box or dialog that opens: a file dialog is
		/// given file and opened, any other form is closed. Returns the titles in order.
		/// </summary>
		private List<string> Click(string caption, string file = null)
		{
			var titles = new List<string>();
			// A WinForms timer ticks on the UI thread. It keeps firing while PerformClick sits
			// inside a modal dialog's message loop, which is how the dialog gets answered.
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
				{
					titles.Add(form.Text);
					// The exact-type check skips ComboBox subclasses. The file-name box is taken
					// to be the only plain, editable ComboBox on a file dialog.
					var name = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
					if (name == null)
					{
						form.Close();
						continue;
					}
					name.Text = file;
					form.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
				}
			};
			timer.Start();
			try
			{
				Button(caption).PerformClick();
			}
			finally
			{
				// Stops the timer so it cannot touch forms opened later in the test.
				timer.Dispose();
			}
			return titles;
		}

		#endregion

		[Fact]
		public void Start_BuildsMainPageAndCreatesPS4IPHoldingTheDefaultPrefix()
		{
			// With no address file, Main writes the default prefix itself.
			File.Delete("PS4.IP");
			Open();
			Assert.Equal("192.168.137.", File.ReadAllText("PS4.IP"));
			Assert.Equal("Naughty Dog Debug Mode Enabler", main.Controls["MainBox"].Controls["MainLabel"].Text);
			Assert.Equal(14, main.Controls.OfType<Button>().Count());
			Assert.NotNull(Button("Extras..."));
		}

		[Fact]
		public void LiveToggle_ConnectsOnFirstClickThenFlipsTheByte()
		{
			StartConsole("eboot.bin CUSA00001");
			Open();
			// An empty list means no box appeared. The first click connects, and a byte that reads
			// 0 is toggled to 1.
			Assert.Empty(Click("The Last of Us Part II - 1.00"));
			Assert.Equal("Connected And Attached To CUSA00001", Info);
			Assert.Equal(1, Read(1, 0x110693FAA1));
			Click("The Last of Us Part II - 1.00");
			Assert.Equal(0, Read(1, 0x110693FAA1));
		}

		[Fact]
		public void LiveToggle_SeveralAddresses_FlipEachFromItsOwnValue()
		{
			StartConsole("eboot.bin CUSA00001");
			// Writes 1 ahead of time, so this address should toggle to 0 while the other two go
			// from 0 to 1.
			Probe().WriteMemory(1, 0xD97B41, new byte[] { 1 });
			Open();
			Assert.Empty(Click("Uncharted: Drakes Fortune"));
			Assert.Equal(new byte[] { 1, 0, 1 }, new[] { Read(1, 0xD989CC), Read(1, 0xD97B41), Read(1, 0xD98970) });
		}

		[Fact]
		public void Connect_AttachesToTheLastListedGameAndIgnoresOtherNames()
		{
			// Pids run 1 to 4 in this order. The expected attach is to pid 3, which passes over
			// both the earlier eboot.bin and the later game.elf.
			StartConsole("eboot.bin CUSA00001 shellui.elf CUSA00002 big3-ps4_Shipping.elf CUSA00003 game.elf CUSA00004");
			Open();
			Click("Extras...");
			Assert.Empty(Click("Connect Manually"));
			Assert.Equal("Connected And Attached To CUSA00003", Info);
			Click("Return...");
			Click("The Last of Us Part II - 1.00");
			Assert.Equal(1, Read(3, 0x110693FAA1));
			// Pid 1 staying 0 shows that the write went only to the attached process.
			Assert.Equal(0, Read(1, 0x110693FAA1));
		}

		[Fact]
		public void Connect_NothingListening_ShowsTheErrorBox()
		{
			Open();
			Click("Extras...");
			Assert.Equal(new[] { "Error Connecting, Please Check Your IP And Re-Try" }, Click("Connect Manually"));
			Assert.DoesNotContain("Connected", Info);
		}

		[Fact]
		public void Reconnect_PidOwnedByAnotherProgram_PostsGameChangedAndWritesToTheGame()
		{
			StartConsole("eboot.bin CUSA00001");
			Open();
			Click("Uncharted: Drakes Fortune");
			// Run replaces every memory dictionary, so all bytes read 0 again. The game now has
			// pid 2, and pid 1 belongs to shellui.elf.
			SwitchGames("shellui.elf CUSA00002 eboot.bin CUSA00001");
			var posted = new List<string>();
			// Subscribed only now, to catch the short-lived status text that the Info assertions
			// could miss.
			main.Controls["Info"].TextChanged += (sender, e) => posted.Add(Info);
			Assert.Empty(Click("Uncharted: Drakes Fortune"));
			Assert.Contains("Game Changed, Reconnecting...", posted);
			Assert.Equal(new byte[] { 1, 1, 1 }, new[] { Read(2, 0xD989CC), Read(2, 0xD97B41), Read(2, 0xD98970) });
		}

		[Fact]
		public void Reconnect_NoMatchingGame_ShowsOneErrorBoxAndStops()
		{
			StartConsole("shellui.elf CUSA00002");
			Open();
			Assert.Equal(new[] { "An Oh-Fuck Has Occured!" }, Click("The Last of Us Part II - 1.00"));
			// No process matched, so nothing was written to pid 1.
			Assert.Equal(0, Read(1, 0x110693FAA1));
		}

		[Fact]
		public void Reconnect_NothingListening_ShowsTheConnectErrorThenTheErrorBoxOnce()
		{
			Open();
			Assert.Equal(new[] { "Error Connecting, Please Check Your IP And Re-Try", "An Oh-Fuck Has Occured!" }, Click("Uncharted: Drakes Fortune"));
		}

		[Fact]
		public void AddressBox_ShowsAndSavesTheAddressThatTheNextConnectUses()
		{
			File.WriteAllText("PS4.IP", "127.0.0.2");
			StartConsole("eboot.bin CUSA00001");
			Open();
			Click("Extras...");
			var box = main.Controls.OfType<TextBox>().Single();
			Assert.Equal("127.0.0.2", box.Text);
			box.Text = "127.0.0.1";
			// Assigning the text alone saves the file. No button is pressed.
			Assert.Equal("127.0.0.1", File.ReadAllText("PS4.IP"));
			Assert.Equal("Saved 127.0.0.1 As I.P.", Info);
			Assert.Empty(Click("Connect Manually"));
			Assert.Equal("Connected And Attached To CUSA00001", Info);
		}

		[Fact]
		public void PageSwap_BuildsEachPageAndHandlersActOnIt()
		{
			StartConsole("eboot.bin CUSA00001");
			Open();
			Click("Extras...");
			Assert.Equal(Scaled(464, 278, 9, 20), main.ClientSize);
			Assert.Equal("Extras Menu", main.Controls["MainBox"].Controls["MainLabel"].Text);
			Click("Return...");
			Assert.Equal(Scaled(309, 368, 6, 13), main.ClientSize);
			Assert.Equal("Naughty Dog Debug Mode Enabler", main.Controls["MainBox"].Controls["MainLabel"].Text);
			Click("The Last of Us Part II - 1.00");
			Assert.Equal("Connected And Attached To CUSA00001", Info);
		}

		/// <summary>
		/// Makes an executable of the given length filled with 0xFF, with header at 0x60 and build
		/// at 0x18.
		/// </summary>
		private string Executable(int header, int length, byte build = 0)
		{
			string path = Path.Combine(folder, "eboot.bin");
			var bytes = new byte[length];
			for (int i = 0; i < length; i++)
			{
				bytes[i] = 0xFF;
			}
			BitConverter.GetBytes(header).CopyTo(bytes, 0x60);
			bytes[0x18] = build;
			File.WriteAllBytes(path, bytes);
			return path;
		}

		/// <summary>
		/// Reads the bytes at each offset of writes, given as "offset:hex" pairs, and checks them.
		/// </summary>
		private static void AssertWritten(string path, string writes)
		{
			using (var fs = File.OpenRead(path))
			{
				foreach (string[] write in writes.Split(' ').Select(w => w.Split(':')))
				{
					byte[] expected = Enumerable.Range(0, write[1].Length / 2).Select(i => Convert.ToByte(write[1].Substring(2 * i, 2), 16)).ToArray();
					var actual = new byte[expected.Length];
					fs.Position = int.Parse(write[0]);
					fs.Read(actual, 0, actual.Length);
					Assert.True(expected.SequenceEqual(actual), write[0]);
				}
			}
		}

		[Theory]
		[InlineData(22033680, 0, "23673:01", "The Last Of Us Remastered 1.00 Debug Enabled")]
		[InlineData(3211268, 0, "2002892:B001", "The Last Of Us Part II 1.00 Debug Enabled")]
		[InlineData(21446072, 0x10, "25011:01", "The Last Of Us Remastered 1.11 Debug Enabled")]
		[InlineData(21446072, 0, "25011:01", "The Last Of Us Remastered 1.10 Debug Enabled")]
		public void BasePatch_WritesTheBuildsBytes(int header, byte build, string writes, string info)
		{
			Open();
			Click("Extras...");
			string path = Executable(header, 2100000, build);
			// Assert.Single expects only the file dialog. With length 2100000 the file covers the
			// highest offset written, 2002892 plus two bytes.
			Assert.Single(Click("Enable Base Debug In A Local eboot.bin", path));
			AssertWritten(path, writes);
			Assert.Equal(info, Info);
		}

		[Theory]
		[InlineData("Enable Base Debug In A Local eboot.bin", 46785692, 1, "Sorry, This Old Version Isn't Supported Just Yet")]
		[InlineData("Enable Base Debug In A Local eboot.bin", 12345678, 2, "")]
		[InlineData("Enable Restored Debug In A Local eboot.bin", 20277852, 2, "Sorry, This Version Isn't Supported Just Yet")]
		[InlineData("Enable Restored Debug In A Local eboot.bin", 12345678, 3, "")]
		public void Patch_UnsupportedOrUnknownHeader_LeavesTheFileUnchanged(string caption, int header, int forms, string info)
		{
			Open();
			Click("Extras...");
			string path = Executable(header, 4096);
			byte[] before = File.ReadAllBytes(path);
			// The count includes the file dialog, and for Restored also the note that comes first.
			// An extra form appears only for the header 12345678 cases, which leave Info empty.
			Assert.Equal(forms, Click(caption, path).Count);
			Assert.Equal(before, File.ReadAllBytes(path));
			Assert.Equal(info, Info);
		}

		[Theory]
		[InlineData(9818208, "Uncharted 1 1.00 Restored Debug Applied", "3491408:B001 2965680:0000 2965848:14AC6700 "
			+ "9760112:4275696C643A2028556E6B6E6F776E204275696C6429 926112:E9F30C0000 "
			+ "925922:75 931641:75 931738:75 931835:75 932189:75 932286:75 932439:75 932509:75 932527:75 932545:75 932642:75 932739:75 933399:75 "
			+ "925988:85 929440:85 931257:85 931933:85 932797:85 933938:85 938861:85 933499:85 1058748:85 1067846:85 2563852:85 2564448:85 2784775:85")]
		[InlineData(14655236, "Uncharted 2 1.00 Restored Debug Applied", "2011798:01 27804:1C 27998:E900000000 4418798:1C 4418929:E900000000 "
			+ "1853192:1C000000 1854560:E900000000")]
		[InlineData(48176456, "The Last Of Us Part II 1.09 Enhanced Debug Enabled", "6390268:B001 29642885:B8 29642898:B8 39512538:5F169C01 "
			+ "39512464:BC5184 48184144:44697361626C6520416C6C205669736962696C697479 39527195:29C3CA00 39527033:EA188400 "
			+ "48184167:41646A757374204465627567204D656E75205363616C65 8015567:CDCC4C3F")]
		public void RestoredPatch_ShowsTheNoteFirstThenWritesEveryOffset(int header, string info, string writes)
		{
			Open();
			Click("Extras...");
			// The length covers the highest offset written, 48184167 plus 23 bytes.
			string path = Executable(header, 48184200);
			List<string> titles = Click("Enable Restored Debug In A Local eboot.bin", path);
			Assert.Equal("This Part Isn't Entirely Finished", titles[0]);
			// Two forms: the note, then the file dialog. No box appears after the patch.
			Assert.Equal(2, titles.Count);
			AssertWritten(path, writes);
			Assert.Equal(info, Info);
		}

		[Fact]
		public void WindowButtons_HoverPrefixesTheCaptionMinimiseAndClose()
		{
			Open();
			var button = Button("Uncharted 4 - 1.00");
			Raise(button, "OnMouseEnter");
			Assert.Equal(">Uncharted 4 - 1.00", button.Text);
			Raise(button, "OnMouseLeave");
			Assert.Equal("Uncharted 4 - 1.00", button.Text);
			Click("--");
			// Minimising may need several message rounds, so the test waits up to about one
			// second.
			Pump(() => main.WindowState == FormWindowState.Minimized, 50);
			Assert.Equal(FormWindowState.Minimized, main.WindowState);
			Click("X");
			Assert.True(main.IsDisposed);
		}
	}
}
