/*
 * Replacement for the libdebug client library, which no package registry serves. It holds only
 * the members src/Main.cs calls. Connect opens one TCP connection to the debugger on the console
 * at port 7744; every other call sends one request line over it and reads one reply line. A reply
 * other than "OK ..." or a lost connection throws. The console stand-in in stubs/PS4 answers it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace libdebug
{
	public class Process
	{
		public string name;
		public int pid;
	}

	public class ProcessList
	{
		public Process[] processes;
	}

	public class ProcessInfo
	{
		public string name;
		public string titleid;
	}

	public class PS4DBG
	{
		private readonly string ip;
		private StreamReader reader;
		private StreamWriter writer;

		public PS4DBG(string ip)
		{
			this.ip = ip;
		}

		/// <summary>
		/// Connects to the debugger. Only a whole address, written as it parses, is taken: a prefix
		/// such as "192.168.137." fails here and nothing is sent.
		/// </summary>
		public void Connect()
		{
			IPAddress address;
			if (!IPAddress.TryParse(ip, out address) || address.ToString() != ip)
			{
				throw new FormatException("Not an IP address: " + ip);
			}
			var client = new TcpClient(address.AddressFamily);
			client.Connect(address, 7744);
			reader = new StreamReader(client.GetStream());
			writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
		}

		/// <summary>
		/// Sends one request and returns the words of the reply after "OK".
		/// </summary>
		private string[] Request(string request)
		{
			writer.WriteLine(request);
			string reply = reader.ReadLine();
			if (reply == null)
			{
				throw new IOException("The connection to the console was lost");
			}
			string[] words = reply.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0] != "OK")
			{
				throw new InvalidOperationException(reply);
			}
			return words.Skip(1).ToArray();
		}

		/// <summary>
		/// The reply lists each process as its pid followed by its name.
		/// </summary>
		public ProcessList GetProcessList()
		{
			string[] words = Request("LIST");
			return new ProcessList
			{
				processes = Enumerable.Range(0, words.Length / 2)
					.Select(i => new Process { pid = int.Parse(words[2 * i]), name = words[2 * i + 1] }).ToArray()
			};
		}

		public ProcessInfo GetProcessInfo(int pid)
		{
			string[] words = Request("INFO " + pid);
			return new ProcessInfo { name = words[0], titleid = words[1] };
		}

		/// <summary>
		/// Addresses travel in hexadecimal and bytes as decimal words.
		/// </summary>
		public byte[] ReadMemory(int pid, ulong address, int length)
		{
			return Request(string.Format("READ {0} {1:X} {2}", pid, address, length)).Select(byte.Parse).ToArray();
		}

		public void WriteMemory(int pid, ulong address, byte[] data)
		{
			Request(string.Format("WRITE {0} {1:X} {2}", pid, address, string.Join(" ", data)));
		}
	}
}
