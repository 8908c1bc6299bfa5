/*
 * Stand-in for the game console and the debugger service that runs on it, which src/ reaches
 * through libdebug.PS4DBG. It is not a console and runs no game: it lists the processes named on
 * its command line (an executable name and a title ID each, given pids 1, 2, ... in that order),
 * holds memory for each that reads 0 until written, answers on 127.0.0.1 port 7744, and prints a
 * line for every write. When standard input is redirected, each line read from it names new
 * processes the same way and replaces the running ones, as when another game is started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PS4
{
	static class Program
	{
		static readonly object gate = new object();
		static string[] names;
		static string[] titleids;
		static Dictionary<ulong, byte>[] memory;

		static void Run(string[] words)
		{
			names = words.Where((word, i) => i % 2 == 0).Take(words.Length / 2).ToArray();
			titleids = words.Where((word, i) => i % 2 == 1).ToArray();
			memory = names.Select(name => new Dictionary<ulong, byte>()).ToArray();
		}

		static void Main(string[] args)
		{
			Run(args);
			var listener = new TcpListener(IPAddress.Loopback, 7744);
			listener.Start();
			Console.WriteLine("Listening on 127.0.0.1:7744 with {0} processes", names.Length);
			if (Console.IsInputRedirected)
			{
				new Thread(() =>
				{
					string line;
					while ((line = Console.ReadLine()) != null)
					{
						lock (gate) Run(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
						Console.WriteLine("Now running {0} processes", names.Length);
					}
				}) { IsBackground = true }.Start();
			}
			while (true)
			{
				var client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		static void Serve(TcpClient client)
		{
			using (client)
			{
				var reader = new StreamReader(client.GetStream());
				var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\n" };
				string request;
				while ((request = reader.ReadLine()) != null)
				{
					string reply;
					try
					{
						lock (gate) reply = "OK" + Answer(request.Split(' '));
					}
					catch (Exception e)
					{
						reply = "ERR " + e.Message.Replace('\n', ' ');
					}
					writer.WriteLine(reply);
				}
			}
		}

		static int Index(string pid)
		{
			int index = int.Parse(pid) - 1;
			if (index < 0 || index >= names.Length)
			{
				throw new ArgumentException("No process with pid " + pid);
			}
			return index;
		}

		static string Answer(string[] words)
		{
			switch (words[0])
			{
				case "LIST":
					return string.Concat(names.Select((name, i) => " " + (i + 1) + " " + name));
				case "INFO":
					int index = Index(words[1]);
					return " " + names[index] + " " + titleids[index];
				case "READ":
					var read = memory[Index(words[1])];
					ulong from = ulong.Parse(words[2], System.Globalization.NumberStyles.HexNumber);
					byte value;
					return string.Concat(Enumerable.Range(0, int.Parse(words[3]))
						.Select(i => " " + (read.TryGetValue(from + (ulong)i, out value) ? value : 0)));
				case "WRITE":
					var written = memory[Index(words[1])];
					ulong to = ulong.Parse(words[2], System.Globalization.NumberStyles.HexNumber);
					byte[] data = words.Skip(3).Select(byte.Parse).ToArray();
					for (int i = 0; i < data.Length; i++)
					{
						written[to + (ulong)i] = data[i];
					}
					Console.WriteLine("pid {0} wrote {1} at 0x{2:X}", words[1], BitConverter.ToString(data), to);
					return "";
				default:
					throw new ArgumentException("Unknown request " + words[0]);
			}
		}
	}
}
