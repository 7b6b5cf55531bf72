// Stand-in for the model 3360/3365 power logger, which is a device and is not on these machines.
// It serves the program's logger protocol on 127.0.0.1: an SD-card folder given on its command
// line, and settings (starting from a .SET file of its own), clock and recording state kept in
// memory. It refuses setting changes while recording.
//
//   mono StandInLogger.exe <sd-folder> [port, default 3360] [settings .SET, default logger.SET beside the exe]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandInLogger
{
	public class Logger
	{
		private const string ClockFormat = "yyyy/MM/dd HH:mm:ss";

		private readonly string sd;

		private readonly Dictionary<string, string> settings = new Dictionary<string, string>();

		// The logger's clock runs on from the time it was last set.
		private DateTime clockSet = DateTime.Now;

		private DateTime clockSetAt = DateTime.Now;

		private bool recording;

		private TcpListener listener;

		public Logger(string sdFolder, string settingsFile)
		{
			this.sd = Path.GetFullPath(sdFolder);
			foreach (string line in File.ReadAllLines(settingsFile))
			{
				int space = line.IndexOf(' ');
				if (line.StartsWith(":") && space > 0)
				{
					this.settings[line.Substring(1, space - 1)] = line.Substring(space + 1);
				}
			}
		}

		public static void Main(string[] args)
		{
			string settingsFile = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logger.SET");
			Logger logger = new Logger(args[0], settingsFile);
			int port = logger.Start(args.Length > 1 ? int.Parse(args[1]) : 3360);
			Console.WriteLine("Stand-in logger on 127.0.0.1:" + port + " serving " + logger.sd);
			Thread.Sleep(Timeout.Infinite);
		}

		// Listens on 127.0.0.1 (port 0: any free port) and returns the port.
		public int Start(int port)
		{
			this.listener = new TcpListener(IPAddress.Loopback, port);
			this.listener.Start();
			new Thread(this.Accept) { IsBackground = true }.Start();
			return ((IPEndPoint)this.listener.LocalEndpoint).Port;
		}

		public void Stop()
		{
			this.listener.Stop();
		}

		private void Accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = this.listener.AcceptTcpClient();
					new Thread(() => this.Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException)
			{
				// Stopped.
			}
		}

		private void Serve(TcpClient client)
		{
			using (client)
			{
				NetworkStream stream = client.GetStream();
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				try
				{
					for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
					{
						byte[] reply;
						lock (this.settings)
						{
							reply = this.Answer(line);
						}
						stream.Write(reply, 0, reply.Length);
					}
				}
				catch (IOException)
				{
					// The program closed the link.
				}
			}
		}

		private static byte[] Line(string text)
		{
			return Encoding.ASCII.GetBytes(text + "\r\n");
		}

		private byte[] Answer(string line)
		{
			if (line == "*IDN?")
			{
				return Line("3360,120456789,V1.00");
			}
			if (!line.StartsWith(":"))
			{
				return Line("ERR");
			}
			int space = line.IndexOf(' ');
			string header = (space < 0 ? line.Substring(1) : line.Substring(1, space - 1)).ToUpperInvariant();
			string value = space < 0 ? null : line.Substring(space + 1);
			switch (header)
			{
				case "STATE?":
					return Line(this.recording ? "RUN" : "STOP");
				case "START":
				case "STOP":
					this.recording = header == "START";
					return Line("OK");
				case "CLOCK?":
					return Line((this.clockSet + (DateTime.Now - this.clockSetAt)).ToString(ClockFormat, CultureInfo.InvariantCulture));
				case "FILE:LIST?":
					return Line(this.List(value ?? ""));
				case "FILE:DATA?":
					return this.Data(value ?? "");
			}
			string current;
			if (header.EndsWith("?"))
			{
				return Line(this.settings.TryGetValue(header.TrimEnd('?'), out current) ? current : "ERR unknown header");
			}
			if (value == null)
			{
				return Line("ERR");
			}
			if (this.recording)
			{
				return Line("ERR recording");
			}
			DateTime clock;
			if (header == "CLOCK")
			{
				if (!DateTime.TryParseExact(value, ClockFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out clock))
				{
					return Line("ERR bad value");
				}
				this.clockSet = clock;
				this.clockSetAt = DateTime.Now;
				return Line("OK");
			}
			if (!this.settings.TryGetValue(header, out current))
			{
				return Line("ERR unknown header");
			}
			// A value must be of the kind the setting holds: a number, a date and time, or text.
			decimal number;
			if ((decimal.TryParse(current, NumberStyles.Number, CultureInfo.InvariantCulture, out number) && !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
				|| (DateTime.TryParseExact(current, ClockFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out clock) && !DateTime.TryParseExact(value, ClockFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out clock)))
			{
				return Line("ERR bad value");
			}
			this.settings[header] = value;
			return Line("OK");
		}

		private string Local(string path)
		{
			return Path.Combine(this.sd, path.Replace('/', Path.DirectorySeparatorChar));
		}

		// Folders first, then files, each "name,size,date" with <DIR> as a folder's size.
		private string List(string folder)
		{
			DirectoryInfo dir = new DirectoryInfo(this.Local(folder));
			if (!dir.Exists)
			{
				return "ERR no such folder";
			}
			IEnumerable<string> folders = dir.GetDirectories().OrderBy(d => d.Name).Select(d => d.Name + ",<DIR>," + d.LastWriteTime.ToString(ClockFormat, CultureInfo.InvariantCulture));
			IEnumerable<string> files = dir.GetFiles().OrderBy(f => f.Name).Select(f => f.Name + "," + f.Length + "," + f.LastWriteTime.ToString(ClockFormat, CultureInfo.InvariantCulture));
			return string.Join(";", folders.Concat(files).ToArray());
		}

		private byte[] Data(string path)
		{
			string file = this.Local(path);
			if (!File.Exists(file))
			{
				return Line("ERR no such file");
			}
			byte[] data = File.ReadAllBytes(file);
			return Line("#" + data.Length).Concat(data).ToArray();
		}
	}
}
