/*
 * Toggles or patches bytes that turn on debug menus in several games, either live through a
 * libdebug PS4DBG connection or by editing a decrypted executable on disk. Connect finds a running
 * process by one of three executable names and records its pid. The two Toggle overloads then flip
 * bytes at fixed addresses in that process, reconnecting once when something fails. The address
 * used to connect lives in PS4.IP in the working directory: IP reads it at startup and the address
 * box rewrites it. The single form swaps between two pages by clearing its controls and rebuilding
 * them through InitializeComponent or Settings, which reassign the shared control fields so
 * handlers always act on the controls currently shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Bradalor
{
    public class Main : Form
    {
        #region Var/Class Construction

        //Declare Everything
        #region Declaration

		private const int WM_NCHITTEST = 0x0084;
		/// <summary>
		/// Win32 hit-test message and the caption result it can answer with; WndProc uses the pair
		/// so the borderless form can be dragged.
		/// </summary>
		private const int HT_CAPTION = 0x2;

		//Universal Declarations
		public libdebug.PS4DBG ps4;
        /// <summary>
        /// Pid of the attached process, set by Connect; it stays zero until a matching process is
        /// found.
        /// </summary>
        int pid;
        /// <summary>
        /// Retry counter shared by both Toggle overloads. A failure raises it, and Toggle
        /// reconnects and calls itself again only while it is below 2. Starting from 0, one failure
        /// gives 1 and a retry; a second failure gives 2 and the error box, after which Toggle
        /// clears it again.
        /// </summary>
        int attempts;
        /// <summary>
        /// Holds a button's caption while the mouse is over it. Each MouseEnter handler stores the
        /// caption here and the matching MouseLeave handler puts it back, so one slot serves every
        /// button as long as enter and leave alternate.
        /// </summary>
        private string caption;
        /// <summary>
        /// Address handed to PS4DBG. It is loaded from PS4.IP at construction and replaced whenever
        /// the address box changes.
        /// </summary>
        private string ip;
        /// <summary>
        /// One-byte buffers that the Toggle overloads write: on when the current byte is 0, off
        /// otherwise. on[0] is also the byte the file patchers write.
        /// </summary>
        private byte[] on = new byte[] { 0x1 };
        private byte[] off = new byte[] { 0x0 };
        /// <summary>
        /// Receives the four bytes at offset 0x60 of a chosen executable; both file patchers reuse
        /// it to pick their case.
        /// </summary>
        private byte[] chk = new byte[4];
        /// <summary>
        /// Two-byte patch that the file patchers write for some header values in place of a single
        /// 1.
        /// </summary>
        private byte[] T2Debug = new byte[] { 0xB0, 0x01 };
        /// <summary>
        /// Executable name Connect attached to. Toggle compares it with the current name of that
        /// pid to notice that another program now holds that pid.
        /// </summary>
        private string processname;

        //Control Declarations
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button TLL100Btn;
        private System.Windows.Forms.Button TLL109Btn;
        private System.Windows.Forms.Button ManualConnectBtn;
        private System.Windows.Forms.Label Info;
        private System.Windows.Forms.Button T1R100Btn;
        private System.Windows.Forms.TextBox IPBOX_E;
        private System.Windows.Forms.Button T2100Btn;
        private System.Windows.Forms.Button T1R111Btn;
        private System.Windows.Forms.Button T2109Btn;
        public System.Windows.Forms.Button PermEditsBtn;
        private System.Windows.Forms.Button UC4133Btn;
        private System.Windows.Forms.Button UC4100Btn;
        private System.Windows.Forms.Button ExtraBtn;
        private System.Windows.Forms.Label MainLabel;
        private System.Windows.Forms.GroupBox MainBox;
        private System.Windows.Forms.Button BackBtn;
		private System.Windows.Forms.Button UC1Btn;
		private System.Windows.Forms.Button UC2Btn;
		private System.Windows.Forms.Button UC3Btn;
        private System.Windows.Forms.Button ExitBtn;
		private System.Windows.Forms.Button MinimizeBtn;
		private System.Windows.Forms.Button BaseDebugBtn;
		private System.Windows.Forms.Button ExtraDebugBtn;
		#endregion

		//Main Constructor
		//Declares Everything That Must Run Prior To Seeing The Window, Then Does Literal Window Stuff
		#region Constructor

		public Main()
        {
            // The controls must exist before anything writes to Info. IP runs afterwards and may
            // create PS4.IP holding its default prefix.
            InitializeComponent();
			ip = IP();
        }
        /// <summary>
        /// Main Clean Method
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so in practice only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

		protected override void WndProc(ref Message m)
		{
			// The default handler runs first so that its hit-test result exists to be replaced.
			// Answering HT_CAPTION for the form's own surface makes Windows treat that surface
			// like a title bar. Child buttons get their own hit tests and still click normally.
			base.WndProc(ref m);
			if (m.Msg == WM_NCHITTEST)
			{
				//this makes it where you can move the window by dragging it
				m.Result = (IntPtr)HT_CAPTION;
			}
		}

		#endregion

		#region Universal Methods

		/// <summary>
		/// Toggles one byte in the attached process. It reads the byte and writes 1 if it was 0,
		/// else 0, so clicking the same button twice restores the first state; a byte of 5 becomes
		/// 0, not 6. A pid now owned by another program, or any exception (including ps4 still
		/// being null), counts as a failure and leads to one reconnect and retry.
		/// </summary>
		private void Toggle(ulong addr)
		{
			try
			{
				if (ps4.GetProcessInfo(pid).name == processname)
				{
					if (ps4.ReadMemory(pid, addr, 1)[0] == 0)
					{
						ps4.WriteMemory(pid, addr, on);
						attempts = 0;
					}
					else
					{
						ps4.WriteMemory(pid, addr, off);
						attempts = 0;
					}
				}
				else
				{
					// The pid no longer belongs to processname. Connect rescans the process list
					// and the recursive call tries again; once attempts reaches 2, this branch
					// does nothing visible and clears the counter for the next click.
					attempts++;
					if (attempts < 2)
					{
						Connect();
						Toggle(addr);
					}
					else
					{
						attempts = 0;
					}
				}
			}
			catch (Exception e)
			{
				// Same one-retry rule as the name mismatch, but here a second failure shows the
				// exception text.
				attempts++;
				if (attempts < 2)
				{
					Connect();
					Toggle(addr);
				}
				else
				{
					MessageBox.Show(string.Format("There Was An Error Writing To The Game's Executable\n{0}", e), "An Oh-Fuck Has Occured!");
					attempts = 0;
				}
			}
		}

		/// <summary>
		/// Array form of Toggle. Each address is toggled from its own current value, so mixed
		/// states stay mixed: {0, 1, 0} becomes {1, 0, 1}. The process check runs once before the
		/// loop. An exception partway through leaves the earlier addresses already flipped, so the
		/// retry goes on from the address that failed.
		/// </summary>
		private void Toggle(ulong[] array)
		{
			// How many addresses of array have been toggled so far.
			int done = 0;
			try
			{
				if (ps4.GetProcessInfo(pid).name == processname)
				{
					foreach (ulong offset in array)
					{
						if (ps4.ReadMemory(pid, offset, 1)[0] == 0)
						{
							ps4.WriteMemory(pid, offset, on);
							attempts = 0;
						}
						else
						{
							ps4.WriteMemory(pid, offset, off);
							attempts = 0;
						}
						done++;
					}
				}
				else
				{
					// Only this overload reports the mismatch in Info before reconnecting.
					Info.Text = "Game Changed, Reconnecting...";
					attempts++;
					if (attempts < 2)
					{
						Connect();
						Toggle(array);
					}
					else
					{
						attempts = 0;
					}
				}
			}
			catch (Exception e)
			{
				attempts++;
				if (attempts < 2)
				{
					Connect();
					Toggle(array.Skip(done).ToArray());
				}
				else
				{
					MessageBox.Show(string.Format("There Was An Error Writing To The Game's Executable\n{0}", e), "An Oh-Fuck Has Occured!");
					attempts = 0;
				}
			}
		}

		/// <summary>
		/// Builds a new client for ip, connects, and scans the process list for one of three
		/// executable names. Each match overwrites pid and processname, so when several are
		/// present the last one listed wins; when none are, both keep their earlier values. Returns
		/// 0 after the scan, or 1 after showing an error that includes attempts and the address
		/// read fresh from PS4.IP.
		/// </summary>
		int Connect()
		{
			try
			{
				ps4 = new libdebug.PS4DBG(ip);
				ps4.Connect();
				Info.Text = "Connected";
				// The list is read once per Connect, so a game started later is found only by
				// another Connect, which Toggle makes on its next failure.
				foreach (libdebug.Process proc in ps4.GetProcessList().processes)
				{
					switch (proc.name)
					{
						case "eboot.bin":
							pid = proc.pid;
							// Info ends up naming the title ID of the last matching process.
							Info.Text = "Connected And Attached To " + ps4.GetProcessInfo(pid).titleid;
							processname = proc.name;
							break;
						case "big2-ps4_Shipping.elf":
							pid = proc.pid;
							Info.Text = "Connected And Attached To " + ps4.GetProcessInfo(pid).titleid;
							processname = proc.name;
							break;
						case "big3-ps4_Shipping.elf":
							pid = proc.pid;
							Info.Text = "Connected And Attached To " + ps4.GetProcessInfo(pid).titleid;
							processname = proc.name;
							break;
					}
				}
				return 0;
			}
			catch (Exception e)
			{
				MessageBox.Show(string.Format("{0}\n{1}\nIP: ", e, attempts) + IP(), "Error Connecting, Please Check Your IP And Re-Try");
				return 1;
			}
		}

		/// <summary>
		/// Returns the whole text of PS4.IP in the current working directory, with no trimming, so
		/// a trailing newline stays in the address. When the file is missing it creates the file
		/// with the literal prefix and returns that prefix. Other IO errors are not caught and
		/// reach the caller, here the constructor.
		/// </summary>
		string IP()
		{
			try
			{
				var fs = System.IO.File.OpenText(System.IO.Directory.GetCurrentDirectory() + "\\PS4.IP");
				string address = fs.ReadToEnd();
				fs.Close();
				return address;
			}
			catch (System.IO.FileNotFoundException)
			{
				System.IO.FileStream Stream = new System.IO.FileStream(System.IO.Directory.GetCurrentDirectory() + "\\PS4.IP", System.IO.FileMode.Create, System.IO.FileAccess.Write);
				Stream.Position = 0x0;
				// The count 12 equals the byte length of the literal, so the whole prefix is
				// written.
				Stream.Write(System.Text.Encoding.UTF8.GetBytes("192.168.137."), 0, 12);
				Stream.Close();
				return "192.168.137.";
			}
		}

		#endregion

		#region Form Control Methods

		/// <summary>
		/// Runs on every edit of the address box, so each keystroke truncates and rewrites PS4.IP
		/// and updates ip. The open connection is untouched, and a new address takes effect at the
		/// next Connect.
		/// </summary>
		void IPBOX_TextChanged(object sender, EventArgs e)
		{
			try
			{
				System.IO.FileStream Stream = new System.IO.FileStream(System.IO.Directory.GetCurrentDirectory() + "\\PS4.IP", System.IO.FileMode.Create, System.IO.FileAccess.Write);
				Stream.Position = 0x0;
				// Text.Length counts characters, which equals the UTF-8 byte count for plain ASCII
				// such as a dotted address.
				Stream.Write(System.Text.Encoding.UTF8.GetBytes(IPBOX_E.Text), 0, IPBOX_E.Text.Length);
				Stream.Close();
				ip = IPBOX_E.Text;
				Info.Text = "Saved " + IPBOX_E.Text + " As I.P.";
			}
			catch (System.IO.FileNotFoundException)
			{
				IP();
			}
		}

		void ExitBtn_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Hover tint: yellow (255, 227, 0) while the pointer is over the button and white when it
		/// leaves. The other hover pairs use the same two colors.
		/// </summary>
		void ExitBtnMH(object sender, EventArgs e)
		{
			ExitBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
		}
		void ExitBtnML(object sender, EventArgs e)
		{
			ExitBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
		}
		void MinimizeBtn_Click(object sender, EventArgs e)
		{
			ActiveForm.WindowState = FormWindowState.Minimized;
		}
		void MinimizeBtnMH(object sender, EventArgs e)
		{
			MinimizeBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
		}
		void MinimizeBtnML(object sender, EventArgs e)
		{
			MinimizeBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
		}

		/// <summary>
		/// This button and TLL109 toggle the same address.
		/// </summary>
		void TLL100(object sender, EventArgs e) //Uncharted: The Lost Legacy
		{
			Toggle(0x1105D1AEF9);
		}
		void TLL100MH(object sender, EventArgs e)
		{
			TLL100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			// The caption is saved before '>' is prepended so TLL100ML can restore it. The width
			// grows from 235 to 244 so the extra glyph fits, and leave sets it back to 235.
			caption = TLL100Btn.Text; TLL100Btn.Text = ">" + caption;
			TLL100Btn.Size = new System.Drawing.Size(244, 24);
		}
		void TLL100ML(object sender, EventArgs e)
		{
			TLL100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			TLL100Btn.Text = caption;
			TLL100Btn.Size = new System.Drawing.Size(235, 24);
		}
		void TLL109(object sender, EventArgs e) //Uncharted: The Lost Legacy
		{
			Toggle(0x1105D1AEF9);
		}
		void TLL109MH(object sender, EventArgs e)
		{
			TLL109Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			// This pair changes only color and caption, not width.
			caption = TLL109Btn.Text; TLL109Btn.Text = ">" + caption;
		}
		void TLL109ML(object sender, EventArgs e)
		{
			TLL109Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			TLL109Btn.Text = caption;
		}

		void T1R100Btn_Click(object sender, EventArgs e) //The Last Of Us 1.00
		{
			// Single-byte toggle at a fixed address in the attached process, so it only has effect
			// when that build is the one running.
			Toggle(0x114ED32E81);
		}
		void T1R100MH(object sender, EventArgs e)
		{
			T1R100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = T1R100Btn.Text; T1R100Btn.Text = ">" + caption;
			T1R100Btn.Size = new System.Drawing.Size(245, 24);
		}
		void T1R100ML(object sender, EventArgs e)
		{
			T1R100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			T1R100Btn.Text = caption;
			T1R100Btn.Size = new System.Drawing.Size(236, 24);
		}
		void T1R111Btn_Click(object sender, EventArgs e) //The Last Of Us 1.10 1.11
		{
			Toggle(0x114F536E81);
		}
		void T1R111MH(object sender, EventArgs e)
		{
			T1R111Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = T1R111Btn.Text; T1R111Btn.Text = ">" + caption;
		}
		void T1R111ML(object sender, EventArgs e)
		{
			T1R111Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			T1R111Btn.Text = caption;
		}

		void T2100Btn_Click(object sender, EventArgs e) //The Last Of Us 2 1.00
		{
			Toggle(0x110693FAA1);
		}
		void T2100MH(object sender, EventArgs e)
		{
			T2100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = T2100Btn.Text; T2100Btn.Text = ">" + caption;
			// Enter widens the button from 193 to 202 and leave restores 193, keeping room for the
			// '>' prefix.
			T2100Btn.Size = new System.Drawing.Size(202, 24);
		}
		void T2100ML(object sender, EventArgs e)
		{
			T2100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			T2100Btn.Text = caption;
			T2100Btn.Size = new System.Drawing.Size(193, 24);
		}
		void T2109Btn_Click(object sender, EventArgs e) //The Last Of Us 2 1.07-1.09
		{
			// Same toggle as T2100 at another address, with the same retry handling through
			// Toggle(ulong).
			Toggle(0x11069DFAA1);
		}
		void T2109MH(object sender, EventArgs e)
		{
			T2109Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = T2109Btn.Text; T2109Btn.Text = ">" + caption;
			T2109Btn.Size = new System.Drawing.Size(254, 24);
		}
		void T2109ML(object sender, EventArgs e)
		{
			T2109Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			T2109Btn.Text = caption;
			T2109Btn.Size = new System.Drawing.Size(245, 24);
		}

		void UC1Btn_Click(object sender, EventArgs e) //Uncharted 1
		{
			// Three flags go through the array overload in one call, each flipping from its own
			// value.
			Toggle(new ulong[] { 0xD989CC, 0xD97B41, 0xD98970 });
		}
		void UC1BtnMH(object sender, EventArgs e)
		{
			UC1Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			// Size is set before Text here, but the saved caption and the 199/190 widths follow
			// the same enter and leave pattern.
			caption = UC1Btn.Text; UC1Btn.Size = new System.Drawing.Size(199, 24); UC1Btn.Text = ">" + caption;
		}
		void UC1BtnML(object sender, EventArgs e)
		{
			UC1Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			UC1Btn.Text = caption;
			UC1Btn.Size = new System.Drawing.Size(190, 24);
		}

		void UC2Btn_Click(object sender, EventArgs e) //Uncharted 2
		{
			// Two flags toggled together through the array overload.
			Toggle(new ulong[] { 0x127149C, 0x12705C9 });
		}
		void UC2BtnMH(object sender, EventArgs e)
		{
			UC2Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = UC2Btn.Text; UC2Btn.Size = new System.Drawing.Size(210, 24); UC2Btn.Text = ">" + caption;
		}
		void UC2BtnML(object sender, EventArgs e)
		{
			UC2Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			UC2Btn.Text = caption;
			UC2Btn.Size = new System.Drawing.Size(201, 24);
		}

		void UC3Btn_Click(object sender, EventArgs e) //Uncharted 3	
		{
			// Two flags toggled together; a process mismatch is reported in Info before the
			// reconnect.
			Toggle(new ulong[] { 0x18366C4, 0x1835481 });
		}
		void UC3BtnMH(object sender, EventArgs e)
		{
			UC3Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = UC3Btn.Text; UC3Btn.Size = new System.Drawing.Size(228, 24); UC3Btn.Text = ">" + caption;
		}
		void UC3BtnML(object sender, EventArgs e)
		{
			UC3Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			UC3Btn.Text = caption;
			UC3Btn.Size = new System.Drawing.Size(219, 24);
		}

		void UC4100Btn_Click(object sender, EventArgs e) //Uncharted 4 1.00
		{
			// Single-byte toggle at this build's fixed address.
			Toggle(0x1104FC2E95);
		}
		void UC4100MH(object sender, EventArgs e)
		{
			UC4100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = UC4100Btn.Text; UC4100Btn.Text = ">" + caption;
		}
		void UC4100ML(object sender, EventArgs e)
		{
			UC4100Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			UC4100Btn.Text = caption;
		}
		void UC4133_Click(object sender, EventArgs e) //Uncharted 4 1.33
		{
			// Single-byte toggle at this build's fixed address.
			Toggle(0x110491AE79);
		}
		void UC4133MH(object sender, EventArgs e)
		{
			UC4133Btn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = UC4133Btn.Text; UC4133Btn.Text = ">" + caption;
		}
		void UC4133ML(object sender, EventArgs e)
		{
			UC4133Btn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			UC4133Btn.Text = caption;
		}

		void BackBtn_Click(object sender, EventArgs e)
		{
			// Removes every control of the active form and rebuilds the main page.
			// InitializeComponent assigns new instances to the shared fields and wires fresh
			// handlers, so Info and the buttons refer to the new page, and it also sets the window
			// back to 309x368. Clear only removes the controls, so the removed ones are disposed
			// to free their handles.
			var removed = ActiveForm.Controls.Cast<System.Windows.Forms.Control>().ToArray();
			ActiveForm.Controls.Clear();
			foreach (System.Windows.Forms.Control control in removed)
			{
				control.Dispose();
			}
			InitializeComponent();
		}
		void BackBtnMH(object sender, EventArgs e)
		{
			BackBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = BackBtn.Text; BackBtn.Text = ">" + caption;
			BackBtn.Size = new System.Drawing.Size(75, 20);
		}
		void BackBtnML(object sender, EventArgs e)
		{
			BackBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			BackBtn.Text = caption;
			BackBtn.Size = new System.Drawing.Size(66, 20);
		}

		void ExtraBtn_Click(object sender, EventArgs e)
		{
			// Same swap in the other direction, also disposing the removed controls: Settings
			// replaces Info, ExitBtn, MainBox and the others with new controls.
			var removed = ActiveForm.Controls.Cast<System.Windows.Forms.Control>().ToArray();
			ActiveForm.Controls.Clear();
			foreach (System.Windows.Forms.Control control in removed)
			{
				control.Dispose();
			}
			Settings();
			// Setting the box fires IPBOX_TextChanged whenever ip differs from the box's initial
			// text. That rewrites PS4.IP with the same value and posts a 'Saved' notice, which the
			// next line clears.
			IPBOX_E.Text = ip;
			Info.Text = "";
		}
		void ExtraBtnMH(object sender, EventArgs e)
		{
			ExtraBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = ExtraBtn.Text; ExtraBtn.Text = ">" + caption;
			ExtraBtn.Size = new System.Drawing.Size(79, 22);
		}
		void ExtraBtnML(object sender, EventArgs e)
		{
			ExtraBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			ExtraBtn.Text = caption;
			ExtraBtn.Size = new System.Drawing.Size(70, 22);
		}

		/// <summary>
		/// Patches a chosen executable in place with the smallest change for its build. The four
		/// bytes at 0x60, read in the machine's byte order (little-endian on Windows), select the
		/// case. Each supported case seeks a fixed file offset and writes either on[0] or T2Debug.
		/// The writes are fixed values, so running it twice on the same file changes nothing the
		/// second time, and no copy of the original is kept.
		/// </summary>
		void MakeBaseDebugBtn_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.FileDialog selectD = new System.Windows.Forms.OpenFileDialog();
			selectD.Filter = "Unsigned/Decrypted Executable|*.bin;*.elf";
			selectD.Title = "Select A .elf/.bin Format Executable. The File Must Be Unsigned (The First 4 Bytes Will Be .elf If It Is)";
			if (selectD.ShowDialog() == DialogResult.OK)
			{
				// using closes the file after the switch, also when a write throws.
				using (var fs = new System.IO.FileStream(selectD.FileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
				{
					// Only these four bytes identify the build; no other header field is checked
					// before writing.
					fs.Position = 0x60;
					fs.Read(chk, 0, 4);
					// For example, bytes 10 35 50 01 give 0x01503510 = 22033680, which selects the
					// first case.
					switch (BitConverter.ToInt32(chk, 0))
					{
						case 22033680: //Last Of Us 1.00
							fs.Position = 23673;
							fs.WriteByte(on[0]);
							Info.Text = "The Last Of Us Remastered 1.00 Debug Enabled";
							break;
						case 21444016: //Last Of Us 1.09
							fs.Position = 25011;
							fs.WriteByte(on[0]);
							Info.Text = "The Last Of Us Remastered 1.09 Debug Enabled";
							break;
						case 21446072: //Last Of Us 1.10 or 1.11
							fs.Position = 25011;
							fs.WriteByte(on[0]);
							// Both builds under this header get the same write. The byte at 0x18
							// only chooses the status text: 0x10 gives the first message and any
							// other value the second.
							fs.Position = 0x18;
							if (fs.ReadByte() == 0x10)
							{
								Info.Text = "The Last Of Us Remastered 1.11 Debug Enabled";
							}
							else
							{
								Info.Text = "The Last Of Us Remastered 1.10 Debug Enabled";
							}
							break;
						case 3211268: //Last Of Us 2 1.00
							fs.Position = 2002892;
							// T2Debug supplies two bytes here, where most other cases write a
							// single 1.
							fs.Write(T2Debug, 0, 2);
							Info.Text = "The Last Of Us Part II 1.00 Debug Enabled";
							break;
						// These header values are recognised but only reported; the file is opened
						// read/write yet left unchanged.
						case 46785692: //t2b1.04.00 fake
							Info.Text = "Sorry, This Old Version Isn't Supported Just Yet";
							break;
						case 46718028: //t2b1.02.00 fake
							Info.Text = "Sorry, This Old Version Isn't Supported Just Yet";
							break;
						case 46826436: //t2b1.05.00 fake
							Info.Text = "Sorry, This Old Version Isn't Supported Just Yet";
							break;
						case 46832260: //Last of Us 2 1.07
							fs.Position = 1926844;
							fs.Write(T2Debug, 0, 2);
							Info.Text = "The Last Of Us Part II 1.07 Debug Enabled";
							break;
						case 48176392: //Last of Us 2 1.08
							fs.Position = 6390268;
							fs.Write(T2Debug, 0, 2);
							Info.Text = "The Last Of Us Part II 1.08 Debug Enabled";
							break;
						case 48176456: //Last Of Us 2 1.09
							fs.Position = 6390268;
							fs.Write(T2Debug, 0, 2);
							Info.Text = "The Last Of Us Part II 1.09 Debug Enabled";
							break;
						case 9818208: //U1 1.00
							fs.Position = 1056854;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted 1 1.00 Default Debug Enabled";
							break;
						case 14655236: //U2 1.00
							fs.Position = 2011798;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted 2 1.00 Default Debug Enabled";
							break;
						case 20277852: //U3 1.00
							fs.Position = 1478326;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted 3 1.00 Default Debug Enabled";
							break;
						case 36229424: //U4 1.00
							fs.Position = 1218541;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted 4: A Thief's End 1.00 Debug Enabled";
							break;
						case 33886256: //U4 1.32
							fs.Position = 1887741;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted 4: A Thief's End 1.32/1.33 Debug Enabled";
							break;
						case 4343: //ULL 1.00
							fs.Position = 1888237;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted: The Lost Legacy 1.00 Debug Enabled";
							break;
						case 35227448: //ULL 1.08 or 1.09
							fs.Position = 1888301;
							fs.WriteByte(on[0]);
							Info.Text = "Uncharted: The Lost Legacy 1.08/1.09 Debug Enabled";
							break;
						// Any other header value writes nothing and shows a message box instead of
						// updating Info.
						default:
							MessageBox.Show("Couldn't Determine The Game This Executable Belongs To, Send It To Corvin To Have It's Title ID Supported");
							break;
					}
				}
			}
		}
		void MakeBaseDebugBtnMH(object sender, EventArgs e)
		{
			BaseDebugBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = BaseDebugBtn.Text; BaseDebugBtn.Text = ">" + caption;
			BaseDebugBtn.Size = new System.Drawing.Size(283, 24);
		}
		void MakeBaseDebugBtnML(object sender, EventArgs e)
		{
			BaseDebugBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			BaseDebugBtn.Text = caption;
			BaseDebugBtn.Size = new System.Drawing.Size(274, 24);
		}

		/// <summary>
		/// Applies larger multi-location patches for a few builds. The same header check picks the
		/// case. WriteBytesAt and WriteByteAt are local helpers that seek and write through the
		/// shared stream, and the finally block closes it even when a write throws. The first three
		/// cases repeat the base patch exactly, and the larger cases include the base patch's write
		/// at the same offset.
		/// </summary>
		void ExtraDebugBtn_Click(object sender, EventArgs e)
		{
			// Shown before the file dialog on every click, even when the dialog is then cancelled.
			MessageBox.Show("Note:\nCurrently Supported Games Are\nUncharted 1\nUncharted 2", "This Part Isn't Entirely Finished");
			System.Windows.Forms.FileDialog selectD = new System.Windows.Forms.OpenFileDialog();
			selectD.Filter = "Unsigned/Decrypted Executable|*.bin;*.elf";
			selectD.Title = "Select A .elf/.bin Format Executable. The File Must Be Unsigned (The First 4 Bytes Will Be .elf If It Is)";
			if (selectD.ShowDialog() == DialogResult.OK)
			{
				var fs = new System.IO.FileStream(selectD.FileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite);
				// Captures fs, so it is usable only inside this block before the finally disposes
				// the stream; offset is an absolute file position.
				void WriteBytesAt(int offset, byte[] data)
				{
					fs.Position = offset;
					fs.Write(data, 0, data.Length);
				}
				void WriteByteAt(int offset, byte data)
				{
					fs.Position = offset;
					fs.WriteByte(data);
				}
				try
				{
					fs.Position = 0x60;
					fs.Read(chk, 0, 4);
					switch (BitConverter.ToInt32(chk, 0))
					{
						case 22033680: //Last Of Us 1.00
							fs.Position = 23673;
							fs.WriteByte(on[0]);
							Info.Text = "The Last Of Us Remastered 1.00 Debug Enabled";
							break;
						case 21444016: //Last Of Us 1.09
							fs.Position = 25011;
							fs.WriteByte(on[0]);
							Info.Text = "The Last Of Us Remastered 1.09 Debug Enabled";
							break;
						case 21446072: //Last Of Us 1.10 or 1.11
							fs.Position = 25011;
							fs.WriteByte(on[0]);
							fs.Position = 0x18;
							if (fs.ReadByte() == 0x10)
							{
								Info.Text = "The Last Of Us Remastered 1.11 Debug Enabled";
							}
							else
							{
								Info.Text = "The Last Of Us Remastered 1.10 Debug Enabled";
							}
							break;
						// These header values are recognised but only produce a status message;
						// nothing is written.
						case 3211268: //Last Of Us 2 1.00
							Info.Text = "Sorry, The Last Of Us Part II 1.00 Isn't Supported Just Yet";
							break;
						case 46718028: //t2b1.02.00 fake
							Info.Text = "Sorry, The Last Of Us Part II 1.02 Isn't Supported Just Yet";
							break;
						case 46785692:
							Info.Text = "Sorry, The Last Of Us Part II 1.01 Isn't Supported Just Yet";
							break;
						case 46826436: //t2b1.05.00
							Info.Text = "Sorry, The Last Of Us Part II 1.05 Isn't Supported Just Yet";
							break;
						case 46832260: //Last of Us 2 1.07
							Info.Text = "Sorry, The Last Of Us Part II 1.07 Isn't Supported Just Yet";
							break;
						case 48176392: //Last of Us 2 1.08
							Info.Text = "Sorry, The Last Of Us Part II 1.08 Isn't Supported Just Yet";
							break;
						case 48176456: //Last Of Us 2 1.09
							// Starts with the same two-byte write the base patcher makes for this
							// header, then adds the further edits below.
							fs.Position = 6390268;
							fs.Write(T2Debug, 0, 2);

							fs.Position = 29642885;
							fs.WriteByte(0xB8);

							fs.Position = 29642898;
							fs.WriteByte(0xB8);

							// x walks Data in step with the foreach over Offset, so the two arrays
							// must keep the same length and order: Offset[i] receives Data[i].
							// With seven entries each, the first pass writes 4 bytes at 39512538
							// and the last writes 4 bytes at 8015567.
							int x = 0;
							int[] Offset = new int[] {
								/*Cutscene Debug Menu Logo*/		39512538,
									/*Cutscene Debug Menu Header*/		39512464,
									/*Cutscene Debug Menu Title*/		48184144,
									/*Multiplayer Debug Menu Logo*/		39527195,
									/*Multiplayer Debug Menu Header*/	39527033,
									/*Multiplayer Debug Menu Title*/	48184167,
									/*Debug Menu Scale*/				8015567
							};
							byte[][] Data = new byte[][] {
								/*Cutscene Debug Menu Logo*/		new byte[] { 0x5F, 0x16, 0x9C, 0x01 },
									/*Cutscene Debug Menu Header*/		new byte[] { 0xBC, 0x51, 0x84 },
									/*Cutscene Debug Menu Title*/		new byte[] { 0x44, 0x69, 0x73, 0x61, 0x62, 0x6C, 0x65, 0x20, 0x41, 0x6C,
													0x6C, 0x20, 0x56, 0x69, 0x73, 0x69, 0x62, 0x69, 0x6C, 0x69,
													0x74, 0x79 },
									/*Multiplayer Debug Menu Logo*/		new byte[] { 0x29, 0xC3, 0xCA, 0x00 },
									/*Multiplayer Debug Menu Header*/	new byte[] { 0xEA, 0x18, 0x84, 0x00 },
									/*Multiplayer Debug Menu Title*/	new byte[] { 0x41, 0x64, 0x6A, 0x75, 0x73, 0x74, 0x20, 0x44, 0x65, 0x62,
													0x75, 0x67, 0x20, 0x4D, 0x65, 0x6E, 0x75, 0x20, 0x53, 0x63,
													0x61, 0x6C, 0x65 },
									/*Debug Menu Scale*/				new byte[] { 0xCD, 0xCC, 0x4C, 0x3F }
							};
							foreach (int offset in Offset)
							{
								fs.Position = offset;
								fs.Write(Data[x], 0, Data[x].Length);
								x++;
							}
							Info.Text = "The Last Of Us Part II 1.09 Enhanced Debug Enabled";
							break;
						case 9818208: //U1 1.00
							// Every offset in One gets byte 117 and every offset in Zero gets byte
							// 133. The two arrays, 13 entries each, share no offset, so the order
							// of the two loops does not change the result.
							int[] Zero = new int[] { 925988, 929440, 931257, 931933, 932797, 933938, 938861, 933499, 1058748, 1067846, 2563852, 2564448, 2784775 };
							int[] One = new int[] { 925922, 931641, 931738, 931835, 932189, 932286, 932439, 932509, 932527, 932545, 932642, 932739, 933399 };
							WriteBytesAt(3491408, T2Debug); //Debug Menu Fix
							// new byte[2] writes two zero bytes; WriteBytesAt always writes the
							// whole array, so the array's length sets how many bytes change.
							WriteBytesAt(2965680, new byte[2]); //Restart Level on Death Fix
							WriteBytesAt(2965848, new byte[] { 0x14, 0xAC, 0x67, 0x00 });//Level Select Outside Of Debug.exe Fix
							WriteBytesAt(9760112, new byte[] {
									  0x42, 0x75, 0x69, 0x6C,
									  0x64, 0x3A, 0x20, 0x28,
									  0x55, 0x6E, 0x6B, 0x6E,
									  0x6F, 0x77, 0x6E, 0x20,
									  0x42, 0x75, 0x69, 0x6C,
									  0x64, 0x29 });
							foreach (int Off in One)
							{
								WriteByteAt(Off, 117);
							}
							foreach (int Off in Zero)
							{
								WriteByteAt(Off, 133);
							}
							// Written after the loops; 926112 through 926116 hold none of the
							// listed offsets, so the loops do not overlap this write.
							WriteBytesAt(926112, new byte[] { 0xE9, 0xF3, 0xC, 0x0, 0x0 });
							Info.Text = "Uncharted 1 1.00 Restored Debug Applied";
							break;
						case 14655236: //U2 1.00
							// One array reused for three five-byte writes. WriteBytesAt only reads
							// it, so each of those writes puts the same bytes.
							byte[] func = new byte[] { 0xE9, 0x0, 0x0, 0x0, 0x0 };
							// 2011798 is also the offset the base patcher writes for this header,
							// so this case includes that change.
							WriteByteAt(2011798, 1); //Restores Debug Level (do 28 for all)
							WriteByteAt(27804, 28); WriteBytesAt(27998, func);//Uses func in place of letting it resize a function
							WriteByteAt(4418798, 28); WriteBytesAt(4418929, func);
							WriteBytesAt(1853192, new byte[] { 28, 0, 0, 0 });//Overhauls Debug Level
							WriteBytesAt(1854560, func);//Func
							Info.Text = "Uncharted 2 1.00 Restored Debug Applied";
							break;
						// Recognised header values that are only reported; nothing is written.
						case 20277852: //U3 1.00
							Info.Text = "Sorry, This Version Isn't Supported Just Yet";
							break;
						case 36229424: //U4 1.00
							Info.Text = "Sorry, Uncharted 4 1.00 Isn't Supported Just Yet";
							break;
						case 33886256: //U4 1.32
							Info.Text = "Sorry, Uncharted 4 1.3X Isn't Supported Just Yet";
							break;
						// Unknown header: nothing is written and a message box appears instead of
						// a status line.
						default:
							MessageBox.Show("Couldn't Determine The Game This Executable Belongs To, Send It To Corvin To Have It's Title ID Supported");
							break;
					}
				}
				finally { fs.Dispose(); }
			}
		}
		void ExtraDebugBtnMH(object sender, EventArgs e)
		{
			ExtraDebugBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = ExtraDebugBtn.Text; ExtraDebugBtn.Text = ">" + caption;
			// Enter widens the button from 300 to 309 and leave restores 300.
			ExtraDebugBtn.Size = new System.Drawing.Size(309, 23);
		}
		void ExtraDebugBtnML(object sender, EventArgs e)
		{
			ExtraDebugBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			ExtraDebugBtn.Text = caption;
			ExtraDebugBtn.Size = new System.Drawing.Size(300, 23);
		}
		void PermEditsBtn_Click(object sender, EventArgs e)
		{

		}
		void PermEditsBtnMH(object sender, EventArgs e)
		{
			// Red rather than the yellow the other buttons use on hover.
			PermEditsBtn.ForeColor = System.Drawing.Color.FromArgb(215, 0, 0);
			caption = PermEditsBtn.Text; PermEditsBtn.Text = ">" + caption;
			PermEditsBtn.Size = new System.Drawing.Size(311, 23);
		}
		void PermEditsBtnML(object sender, EventArgs e)
		{
			PermEditsBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			PermEditsBtn.Text = caption;
			PermEditsBtn.Size = new System.Drawing.Size(302, 23);
		}

		void ManualConnectBtn_Click(object sender, EventArgs e)
		{
			// Rebuilds the client from the current ip, so a changed address takes effect here;
			// otherwise Toggle reconnects only after a failure.
			Connect();
		}
		void ManualConnectBtnMH(object sender, EventArgs e)
		{
			ManualConnectBtn.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			caption = ManualConnectBtn.Text; ManualConnectBtn.Size = new System.Drawing.Size(139, 23); ManualConnectBtn.Text = ">" + caption;
		}
		void ManualConnectBtnML(object sender, EventArgs e)
		{
			ManualConnectBtn.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			ManualConnectBtn.Text = caption;
			ManualConnectBtn.Size = new System.Drawing.Size(130, 23);
		}
		#endregion

		#region UI Initilisation

		/// <summary>
		/// Builds the main page: one button per supported build, the Extras button, the title, the
		/// status label and the window buttons, each wired to its click and hover handlers. It runs
		/// from the constructor and again from BackBtn_Click after the controls are cleared. Each
		/// run creates new controls and reassigns the fields, so handlers act on what is visible.
		/// </summary>
		private void InitializeComponent()
        {
            this.MainLabel = new System.Windows.Forms.Label();
			this.TLL100Btn = new System.Windows.Forms.Button();
			this.TLL109Btn = new System.Windows.Forms.Button();
            this.MainBox = new System.Windows.Forms.GroupBox();
			this.Info = new System.Windows.Forms.Label();
			this.T1R100Btn = new System.Windows.Forms.Button();
			this.T2100Btn = new System.Windows.Forms.Button();
			this.T1R111Btn = new System.Windows.Forms.Button();
			this.T2109Btn = new System.Windows.Forms.Button();
			this.UC4133Btn = new System.Windows.Forms.Button();
			this.UC4100Btn = new System.Windows.Forms.Button();
			this.ExtraBtn = new System.Windows.Forms.Button();
			this.UC1Btn = new System.Windows.Forms.Button();
			this.UC2Btn = new System.Windows.Forms.Button();
			this.UC3Btn = new System.Windows.Forms.Button();
			this.ExitBtn = new System.Windows.Forms.Button();
			this.MinimizeBtn = new System.Windows.Forms.Button();
			this.MainBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainLabel
            // 
            this.MainLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainLabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.25F, System.Drawing.FontStyle.Bold);
            this.MainLabel.ForeColor = System.Drawing.SystemColors.Control;
            this.MainLabel.Location = new System.Drawing.Point(2, 7);
            this.MainLabel.Name = "MainLabel";
            this.MainLabel.Size = new System.Drawing.Size(300, 22);
            this.MainLabel.TabIndex = 0;
            this.MainLabel.Text = "Naughty Dog Debug Mode Enabler";
            // 
            // TLL100Btn
            // 
            this.TLL100Btn.BackColor = System.Drawing.Color.DimGray;
            this.TLL100Btn.Cursor = System.Windows.Forms.Cursors.Cross;
            this.TLL100Btn.FlatAppearance.BorderSize = 0;
            this.TLL100Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TLL100Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
            this.TLL100Btn.ForeColor = System.Drawing.SystemColors.Control;
            this.TLL100Btn.Location = new System.Drawing.Point(-5, 271);
            this.TLL100Btn.Name = "TLL100Btn";
            this.TLL100Btn.Size = new System.Drawing.Size(235, 24);
            this.TLL100Btn.TabIndex = 0;
            this.TLL100Btn.Text = "Uncharted: The Lost Legacy - 1.00";
            this.TLL100Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TLL100Btn.UseVisualStyleBackColor = false;
			this.TLL100Btn.Click += TLL100;
			this.TLL100Btn.MouseEnter += TLL100MH;
			this.TLL100Btn.MouseLeave += TLL100ML;
			// 
			// TLL109Btn
			// 
			this.TLL109Btn.BackColor = System.Drawing.Color.DimGray;
			this.TLL109Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.TLL109Btn.FlatAppearance.BorderSize = 0;
			this.TLL109Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TLL109Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.TLL109Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.TLL109Btn.Location = new System.Drawing.Point(-5, 295);
			this.TLL109Btn.Name = "TLL109Btn";
			this.TLL109Btn.Size = new System.Drawing.Size(311, 24);
			this.TLL109Btn.TabIndex = 1;
			this.TLL109Btn.Text = "Uncharted: The Lost Legacy - 1.08 to 1.09";
			this.TLL109Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TLL109Btn.UseVisualStyleBackColor = false;
			this.TLL109Btn.Click += TLL109;
			this.TLL109Btn.MouseEnter += TLL109MH;
			this.TLL109Btn.MouseLeave += TLL109ML;

			// 
			// MainBox
			// 
			this.MainBox.Controls.Add(this.MainLabel);
            this.MainBox.Location = new System.Drawing.Point(3, 22);
			this.MainBox.Name = "MainBox";
			this.MainBox.Size = new System.Drawing.Size(304, 32);
			this.MainBox.TabIndex = 5;
			this.MainBox.TabStop = false;
			// 
			// Info
			// 
			this.Info.Font = new System.Drawing.Font("Franklin Gothic Medium", 10F);
			this.Info.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			this.Info.Location = new System.Drawing.Point(3, 342);
			this.Info.Name = "Info";
			this.Info.Size = new System.Drawing.Size(304, 17);
			this.Info.TabIndex = 7;
			// 
			// T1R100Btn
			// 
			this.T1R100Btn.BackColor = System.Drawing.Color.DimGray;
			this.T1R100Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.T1R100Btn.FlatAppearance.BorderSize = 0;
			this.T1R100Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.T1R100Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.T1R100Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.T1R100Btn.Location = new System.Drawing.Point(-5, 55);
			this.T1R100Btn.Name = "T1R100Btn";
			this.T1R100Btn.Size = new System.Drawing.Size(236, 24);
			this.T1R100Btn.TabIndex = 8;
			this.T1R100Btn.Text = "The Last of Us: Remastered - 1.00";
			this.T1R100Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T1R100Btn.UseVisualStyleBackColor = false;
			this.T1R100Btn.Click += T1R100Btn_Click;
			this.T1R100Btn.MouseEnter += T1R100MH;
			this.T1R100Btn.MouseLeave += T1R100ML;
			// 
			// T2100Btn
			// 
			this.T2100Btn.BackColor = System.Drawing.Color.DimGray;
			this.T2100Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.T2100Btn.FlatAppearance.BorderSize = 0;
			this.T2100Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.T2100Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.T2100Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.T2100Btn.Location = new System.Drawing.Point(-5, 103);
			this.T2100Btn.Name = "T2100Btn";
			this.T2100Btn.Size = new System.Drawing.Size(193, 24);
			this.T2100Btn.TabIndex = 9;
			this.T2100Btn.Text = "The Last of Us Part II - 1.00";
			this.T2100Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T2100Btn.UseVisualStyleBackColor = false;
			this.T2100Btn.Click += T2100Btn_Click;
			this.T2100Btn.MouseEnter += T2100MH;
			this.T2100Btn.MouseLeave += T2100ML;
			// 
			// T1R111Btn
			// 
			this.T1R111Btn.BackColor = System.Drawing.Color.DimGray;
			this.T1R111Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.T1R111Btn.FlatAppearance.BorderSize = 0;
			this.T1R111Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.T1R111Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.T1R111Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.T1R111Btn.Location = new System.Drawing.Point(-5, 79);
			this.T1R111Btn.Name = "T1R111Btn";
			this.T1R111Btn.Size = new System.Drawing.Size(283, 24);
			this.T1R111Btn.TabIndex = 10;
			this.T1R111Btn.Text = "The Last of Us: Remastered - 1.10/1.11";
			this.T1R111Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T1R111Btn.UseVisualStyleBackColor = false;
			this.T1R111Btn.Click += T1R111Btn_Click;
			this.T1R111Btn.MouseEnter += T1R111MH;
			this.T1R111Btn.MouseLeave += T1R111ML;
			// 
			// T2109Btn
			// 
			this.T2109Btn.BackColor = System.Drawing.Color.DimGray;
			this.T2109Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.T2109Btn.FlatAppearance.BorderSize = 0;
			this.T2109Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.T2109Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.T2109Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.T2109Btn.Location = new System.Drawing.Point(-5, 127);
			this.T2109Btn.Name = "T2109Btn";
			this.T2109Btn.Size = new System.Drawing.Size(245, 24);
			this.T2109Btn.TabIndex = 11;
			this.T2109Btn.Text = "The Last of Us Part II - 1.07 to 1.09";
			this.T2109Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.T2109Btn.UseVisualStyleBackColor = false;
			this.T2109Btn.Click += T2109Btn_Click;
			this.T2109Btn.MouseEnter += T2109MH;
			this.T2109Btn.MouseLeave += T2109ML;
			// 
			// UC4133Btn
			// 
			this.UC4133Btn.BackColor = System.Drawing.Color.DimGray;
			this.UC4133Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.UC4133Btn.FlatAppearance.BorderSize = 0;
			this.UC4133Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UC4133Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.UC4133Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.UC4133Btn.Location = new System.Drawing.Point(-5, 247);
			this.UC4133Btn.Name = "UC4133Btn";
			this.UC4133Btn.Size = new System.Drawing.Size(148, 24);
			this.UC4133Btn.TabIndex = 13;
			this.UC4133Btn.Text = "Uncharted 4 - 1.33";
			this.UC4133Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.UC4133Btn.UseVisualStyleBackColor = false;
			this.UC4133Btn.Click += UC4133_Click;
			this.UC4133Btn.MouseEnter += UC4133MH;
			this.UC4133Btn.MouseLeave += UC4133ML;
			// 
			// UC4100Btn
			// 
			this.UC4100Btn.BackColor = System.Drawing.Color.DimGray;
			this.UC4100Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.UC4100Btn.FlatAppearance.BorderSize = 0;
			this.UC4100Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UC4100Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.UC4100Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.UC4100Btn.Location = new System.Drawing.Point(-5, 223);
			this.UC4100Btn.Name = "UC4100Btn";
			this.UC4100Btn.Size = new System.Drawing.Size(148, 24);
			this.UC4100Btn.TabIndex = 12;
			this.UC4100Btn.Text = "Uncharted 4 - 1.00";
			this.UC4100Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.UC4100Btn.UseVisualStyleBackColor = false;
			this.UC4100Btn.Click += UC4100Btn_Click;
			this.UC4100Btn.MouseEnter += UC4100MH;
			this.UC4100Btn.MouseLeave += UC4100ML;
			// 
			// ExtraBtn
			// 
			this.ExtraBtn.BackColor = System.Drawing.Color.DimGray;
			this.ExtraBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.ExtraBtn.FlatAppearance.BorderSize = 0;
			this.ExtraBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ExtraBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.ExtraBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.ExtraBtn.Location = new System.Drawing.Point(-5, 319);
			this.ExtraBtn.Name = "ExtraBtn";
			this.ExtraBtn.Size = new System.Drawing.Size(71, 22);
			this.ExtraBtn.TabIndex = 14;
			this.ExtraBtn.Text = "Extras...";
			this.ExtraBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ExtraBtn.UseVisualStyleBackColor = false;
			this.ExtraBtn.Click += ExtraBtn_Click;
			this.ExtraBtn.MouseEnter += ExtraBtnMH;
			this.ExtraBtn.MouseLeave += ExtraBtnML;
			// 
			// UC1Btn
			//
			this.UC1Btn.BackColor = System.Drawing.Color.DimGray;
			this.UC1Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.UC1Btn.FlatAppearance.BorderSize = 0;
			this.UC1Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UC1Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.UC1Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.UC1Btn.Location = new System.Drawing.Point(-5, 151);
			this.UC1Btn.Name = "UC1Btn";
			this.UC1Btn.Size = new System.Drawing.Size(190, 24);
			this.UC1Btn.TabIndex = 15;
			this.UC1Btn.Text = "Uncharted: Drakes Fortune";
			this.UC1Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.UC1Btn.UseVisualStyleBackColor = false;
			this.UC1Btn.Click += UC1Btn_Click;
			this.UC1Btn.MouseEnter += UC1BtnMH;
			this.UC1Btn.MouseLeave += UC1BtnML;
			// 
			// UC2Btn
			// 
			this.UC2Btn.BackColor = System.Drawing.Color.DimGray;
			this.UC2Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.UC2Btn.FlatAppearance.BorderSize = 0;
			this.UC2Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UC2Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.UC2Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.UC2Btn.Location = new System.Drawing.Point(-5, 175);
			this.UC2Btn.Name = "UC2Btn";
			this.UC2Btn.Size = new System.Drawing.Size(201, 24);
			this.UC2Btn.TabIndex = 16;
			this.UC2Btn.Text = "Uncharted 2: Among Thieves";
			this.UC2Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.UC2Btn.UseVisualStyleBackColor = false;
			this.UC2Btn.Click += UC2Btn_Click;
			this.UC2Btn.MouseEnter += UC2BtnMH;
			this.UC2Btn.MouseLeave += UC2BtnML;
			// 
			// UC3Btn
			// 
			this.UC3Btn.BackColor = System.Drawing.Color.DimGray;
			this.UC3Btn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.UC3Btn.FlatAppearance.BorderSize = 0;
			this.UC3Btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UC3Btn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.UC3Btn.ForeColor = System.Drawing.SystemColors.Control;
			this.UC3Btn.Location = new System.Drawing.Point(-5, 199);
			this.UC3Btn.Name = "UC3Btn";
			this.UC3Btn.Size = new System.Drawing.Size(219, 24);
			this.UC3Btn.TabIndex = 17;
			this.UC3Btn.Text = "Uncharted 3: Drakes Deception";
			this.UC3Btn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.UC3Btn.UseVisualStyleBackColor = false;
			this.UC3Btn.Click += UC3Btn_Click;
			this.UC3Btn.MouseEnter += UC3BtnMH;
			this.UC3Btn.MouseLeave += UC3BtnML;
			// 
			// ExitBtn
			// 
			this.ExitBtn.BackColor = System.Drawing.Color.DimGray;
			this.ExitBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.ExitBtn.FlatAppearance.BorderSize = 0;
			this.ExitBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ExitBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ExitBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.ExitBtn.Location = new System.Drawing.Point(285, 0);
			this.ExitBtn.Name = "ExitBtn";
			this.ExitBtn.Size = new System.Drawing.Size(23, 23);
			this.ExitBtn.TabIndex = 18;
			this.ExitBtn.Text = "X";
			this.ExitBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ExitBtn.UseVisualStyleBackColor = false;
			this.ExitBtn.Click += ExitBtn_Click;
			this.ExitBtn.MouseEnter += ExitBtnMH;
			this.ExitBtn.MouseLeave += ExitBtnML;
			// 
			// MinimizeBtn
			// 
			this.MinimizeBtn.BackColor = System.Drawing.Color.DimGray;
			this.MinimizeBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.MinimizeBtn.FlatAppearance.BorderSize = 0;
			this.MinimizeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MinimizeBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MinimizeBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.MinimizeBtn.Location = new System.Drawing.Point(262, 0);
			this.MinimizeBtn.Name = "MinimizeBtn";
			this.MinimizeBtn.Size = new System.Drawing.Size(23, 23);
			this.MinimizeBtn.TabIndex = 19;
			this.MinimizeBtn.Text = "--";
			this.MinimizeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.MinimizeBtn.UseVisualStyleBackColor = false;
			this.MinimizeBtn.Click += MinimizeBtn_Click;
			this.MinimizeBtn.MouseEnter += MinimizeBtnMH;
			this.MinimizeBtn.MouseLeave += MinimizeBtnML;
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(309, 368);
			this.Controls.Add(this.MinimizeBtn);
			this.Controls.Add(this.ExitBtn);
			this.Controls.Add(this.UC3Btn);
			this.Controls.Add(this.UC1Btn);
			this.Controls.Add(this.ExtraBtn);
			this.Controls.Add(this.UC4133Btn);
			this.Controls.Add(this.UC4100Btn);
			this.Controls.Add(this.T2109Btn);
			this.Controls.Add(this.TLL100Btn);
			this.Controls.Add(this.TLL109Btn);
			this.Controls.Add(this.T1R111Btn);
			this.Controls.Add(this.T1R100Btn);
			this.Controls.Add(this.T2100Btn);
			this.Controls.Add(this.Info);
			this.Controls.Add(this.MainBox);
			this.Controls.Add(this.UC2Btn);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Main";
			this.Text = "Main";
            this.MainBox.ResumeLayout(false);
            this.ResumeLayout(false);
                        
        }
		/// <summary>
		/// Builds the extras page on the cleared form. It reassigns the fields shared with the main
		/// page, such as Info, MainBox, ExitBtn and MinimizeBtn, so the common handlers and the
		/// file patchers write to these new controls. Its metrics use a 9x20 auto-scale base and a
		/// 464x278 client area, larger than the main page's 6x13 and 309x368.
		/// </summary>
		void Settings()
		{
			this.MainLabel = new System.Windows.Forms.Label();
			this.MainBox = new System.Windows.Forms.GroupBox();
			this.ExitBtn = new System.Windows.Forms.Button();
			this.MinimizeBtn = new System.Windows.Forms.Button();
			this.ManualConnectBtn = new System.Windows.Forms.Button();
			this.IPBOX_E = new System.Windows.Forms.TextBox();
			this.BaseDebugBtn = new System.Windows.Forms.Button();
			this.BackBtn = new System.Windows.Forms.Button();
			this.Info = new System.Windows.Forms.Label();
			this.ExtraDebugBtn = new System.Windows.Forms.Button();
			this.PermEditsBtn = new System.Windows.Forms.Button();
			this.MainBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainLabel
			// 
			this.MainLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainLabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 12.25F, System.Drawing.FontStyle.Bold);
			this.MainLabel.ForeColor = System.Drawing.SystemColors.Control;
			this.MainLabel.Location = new System.Drawing.Point(3, 11);
			this.MainLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.MainLabel.Name = "MainLabel";
			this.MainLabel.Size = new System.Drawing.Size(449, 33);
			this.MainLabel.TabIndex = 0;
			this.MainLabel.Text = "Extras Menu";
			// 
			// MainBox
			// 
			this.MainBox.Controls.Add(this.MainLabel);
			this.MainBox.Location = new System.Drawing.Point(4, 34);
			this.MainBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MainBox.Name = "MainBox";
			this.MainBox.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MainBox.Size = new System.Drawing.Size(456, 49);
			this.MainBox.TabIndex = 5;
			this.MainBox.TabStop = false;
			// 
			// ExitBtn
			// 
			this.ExitBtn.BackColor = System.Drawing.Color.DimGray;
			this.ExitBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.ExitBtn.FlatAppearance.BorderSize = 0;
			this.ExitBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ExitBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.ExitBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.ExitBtn.Location = new System.Drawing.Point(428, 0);
			this.ExitBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ExitBtn.Name = "ExitBtn";
			this.ExitBtn.Size = new System.Drawing.Size(34, 35);
			this.ExitBtn.TabIndex = 18;
			this.ExitBtn.Text = "X";
			this.ExitBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ExitBtn.UseVisualStyleBackColor = false;
			this.ExitBtn.Click += ExitBtn_Click;
			this.ExitBtn.MouseEnter += ExitBtnMH;
			this.ExitBtn.MouseLeave += ExitBtnML;
			// 
			// MinimizeBtn
			// 
			this.MinimizeBtn.BackColor = System.Drawing.Color.DimGray;
			this.MinimizeBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.MinimizeBtn.FlatAppearance.BorderSize = 0;
			this.MinimizeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.MinimizeBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.MinimizeBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.MinimizeBtn.Location = new System.Drawing.Point(393, 0);
			this.MinimizeBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MinimizeBtn.Name = "MinimizeBtn";
			this.MinimizeBtn.Size = new System.Drawing.Size(34, 35);
			this.MinimizeBtn.TabIndex = 19;
			this.MinimizeBtn.Text = "--";
			this.MinimizeBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.MinimizeBtn.UseVisualStyleBackColor = false;
			this.MinimizeBtn.Click += MinimizeBtn_Click;
			this.MinimizeBtn.MouseEnter += MinimizeBtnMH;
			this.MinimizeBtn.MouseLeave += MinimizeBtnML;

			// 
			// ManualConnectBtn
			// 
			this.ManualConnectBtn.BackColor = System.Drawing.Color.DimGray;
			this.ManualConnectBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.ManualConnectBtn.FlatAppearance.BorderSize = 0;
			this.ManualConnectBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ManualConnectBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.ManualConnectBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.ManualConnectBtn.Location = new System.Drawing.Point(-8, 92);
			this.ManualConnectBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ManualConnectBtn.Name = "ManualConnectBtn";
			this.ManualConnectBtn.Size = new System.Drawing.Size(195, 35);
			this.ManualConnectBtn.TabIndex = 6;
			this.ManualConnectBtn.Text = "Connect Manually";
			this.ManualConnectBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ManualConnectBtn.UseVisualStyleBackColor = false;
			this.ManualConnectBtn.Click += ManualConnectBtn_Click;
			this.ManualConnectBtn.MouseEnter += ManualConnectBtnMH;
			this.ManualConnectBtn.MouseLeave += ManualConnectBtnML;
			// 
			// IPBOX_E
			// 
			this.IPBOX_E.BackColor = System.Drawing.Color.DimGray;
			this.IPBOX_E.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.IPBOX_E.Cursor = System.Windows.Forms.Cursors.Cross;
			this.IPBOX_E.ForeColor = System.Drawing.SystemColors.Control;
			this.IPBOX_E.Location = new System.Drawing.Point(208, 102);
			this.IPBOX_E.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.IPBOX_E.Name = "IPBOX_E";
			this.IPBOX_E.Size = new System.Drawing.Size(150, 19);
			this.IPBOX_E.TabIndex = 8;
			// The initial text is set before TextChanged is wired, so it is not saved to PS4.IP;
			// ExtraBtn_Click replaces it with ip right after.
			this.IPBOX_E.Text = "192.168.1";
			this.IPBOX_E.TextChanged += IPBOX_TextChanged;
			// 
			// BaseDebugBtn
			// 
			this.BaseDebugBtn.BackColor = System.Drawing.Color.DimGray;
			this.BaseDebugBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.BaseDebugBtn.FlatAppearance.BorderSize = 0;
			this.BaseDebugBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BaseDebugBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.BaseDebugBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.BaseDebugBtn.Location = new System.Drawing.Point(-8, 126);
			this.BaseDebugBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BaseDebugBtn.Name = "BaseDebugBtn";
			this.BaseDebugBtn.Size = new System.Drawing.Size(411, 35);
			this.BaseDebugBtn.TabIndex = 9;
			this.BaseDebugBtn.Text = "Enable Base Debug In A Local eboot.bin";
			this.BaseDebugBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BaseDebugBtn.UseVisualStyleBackColor = false;
			this.BaseDebugBtn.Click += MakeBaseDebugBtn_Click;
			this.BaseDebugBtn.MouseEnter += MakeBaseDebugBtnMH;
			this.BaseDebugBtn.MouseLeave += MakeBaseDebugBtnML;
			// 
			// BackBtn
			// 
			this.BackBtn.BackColor = System.Drawing.Color.DimGray;
			this.BackBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.BackBtn.FlatAppearance.BorderSize = 0;
			this.BackBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BackBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 8F, System.Drawing.FontStyle.Bold);
			this.BackBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.BackBtn.Location = new System.Drawing.Point(-8, 202);
			this.BackBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.BackBtn.Name = "BackBtn";
			this.BackBtn.Size = new System.Drawing.Size(110, 31);
			this.BackBtn.TabIndex = 10;
			this.BackBtn.Text = "Return...";
			this.BackBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BackBtn.UseVisualStyleBackColor = false;
			this.BackBtn.Click += BackBtn_Click;
			this.BackBtn.MouseEnter += BackBtnMH;
			this.BackBtn.MouseLeave += BackBtnML;
			// 
			// Info
			// 
			this.Info.Font = new System.Drawing.Font("Franklin Gothic Medium", 10F);
			this.Info.ForeColor = System.Drawing.Color.FromArgb(255, 227, 0);
			this.Info.Location = new System.Drawing.Point(4, 242);
			this.Info.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Info.Name = "Info";
			this.Info.Size = new System.Drawing.Size(456, 26);
			this.Info.TabIndex = 7;
			// 
			// ExtraDebugBtn
			// 
			this.ExtraDebugBtn.BackColor = System.Drawing.Color.DimGray;
			this.ExtraDebugBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.ExtraDebugBtn.FlatAppearance.BorderSize = 0;
			this.ExtraDebugBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ExtraDebugBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold);
			this.ExtraDebugBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.ExtraDebugBtn.Location = new System.Drawing.Point(-8, 163);
			this.ExtraDebugBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ExtraDebugBtn.Name = "ExtraDebugBtn";
			this.ExtraDebugBtn.Size = new System.Drawing.Size(450, 35);
			this.ExtraDebugBtn.TabIndex = 20;
			this.ExtraDebugBtn.Text = "Enable Restored Debug In A Local eboot.bin";
			this.ExtraDebugBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ExtraDebugBtn.UseVisualStyleBackColor = false;
			this.ExtraDebugBtn.Click += ExtraDebugBtn_Click;
			this.ExtraDebugBtn.MouseEnter += ExtraDebugBtnMH;
			this.ExtraDebugBtn.MouseLeave += ExtraDebugBtnML;
			// 
			// PermEditsBtn
			// 
			this.PermEditsBtn.BackColor = System.Drawing.Color.DimGray;
			this.PermEditsBtn.Cursor = System.Windows.Forms.Cursors.Cross;
			this.PermEditsBtn.FlatAppearance.BorderSize = 0;
			this.PermEditsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PermEditsBtn.Font = new System.Drawing.Font("Franklin Gothic Medium", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
			this.PermEditsBtn.ForeColor = System.Drawing.SystemColors.Control;
			this.PermEditsBtn.Location = new System.Drawing.Point(-8, 202);
			this.PermEditsBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.PermEditsBtn.Name = "PermEditsBtn";
			this.PermEditsBtn.Size = new System.Drawing.Size(453, 35);
			this.PermEditsBtn.TabIndex = 21;
			this.PermEditsBtn.Text = "Select Specific eboot.bin Patches To Apply...";
			this.PermEditsBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PermEditsBtn.UseVisualStyleBackColor = false;
			// Hidden, and placed at the same point as BackBtn (-8, 202), so only BackBtn can be
			// clicked there.
			this.PermEditsBtn.Visible = false;
			this.PermEditsBtn.Click += PermEditsBtn_Click;
			this.PermEditsBtn.MouseEnter += PermEditsBtnMH;
			this.PermEditsBtn.MouseLeave += PermEditsBtnML;
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DimGray;
			// Setting ClientSize here is what resizes the window for this page;
			// InitializeComponent sets the main page's size back.
			this.ClientSize = new System.Drawing.Size(464, 278);
			this.Controls.Add(this.BackBtn);
			this.Controls.Add(this.ExtraDebugBtn);
			this.Controls.Add(this.MinimizeBtn);
			this.Controls.Add(this.ExitBtn);
			this.Controls.Add(this.Info);
			this.Controls.Add(this.BaseDebugBtn);
			this.Controls.Add(this.IPBOX_E);
			this.Controls.Add(this.ManualConnectBtn);
			this.Controls.Add(this.MainBox);
			this.Controls.Add(this.PermEditsBtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "Main";
			this.MainBox.ResumeLayout(false);
			this.ResumeLayout(false);
			// PerformLayout follows ResumeLayout(false) so the new controls are laid out at once.
			this.PerformLayout();

		}

		#endregion
	}
}
