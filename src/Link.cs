using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using PW3360Downloader3;

namespace DllName
{
	/// <summary>
	/// The link to a logger: one command line out, one reply line back, over the LAN socket
	/// (Module1.conn_type 0) or the main window's serial port (1).
	/// </summary>
	public static class Link
	{
		// Milliseconds to wait for a connection or a reply.
		public const int Timeout = 5000;

		// Sends a command and returns its reply; an ERR reply throws with the logger's reason.
		public static string Command(string command)
		{
			string reply = Exchange(command);
			if (reply.StartsWith("ERR"))
			{
				throw new IOException(command + " : " + reply);
			}
			return reply;
		}

		// Sends a command and returns its reply line as it came.
		public static string Exchange(string command)
		{
			return ClosedOnFailure(() =>
			{
				Stream stream = Open();
				byte[] line = Encoding.ASCII.GetBytes(command + "\r\n");
				stream.Write(line, 0, line.Length);
				StringBuilder reply = new StringBuilder();
				for (int b = ReadByte(stream); b != '\n'; b = ReadByte(stream))
				{
					reply.Append((char)b);
				}
				return reply.ToString().TrimEnd('\r');
			});
		}

		// Reads a file's bytes: the reply "#<n>" is followed by exactly n bytes.
		public static byte[] ReadFile(string path)
		{
			string head = Command(":FILE:DATA? " + path);
			return ClosedOnFailure(() =>
			{
				byte[] data = new byte[int.Parse(head.Substring(1))];
				Stream stream = Open();
				for (int got = 0; got < data.Length; got++)
				{
					data[got] = (byte)ReadByte(stream);
				}
				return data;
			});
		}

		// A link that failed part way is out of step: it is closed, so the next exchange connects again.
		private static T ClosedOnFailure<T>(Func<T> exchange)
		{
			try
			{
				return exchange();
			}
			catch
			{
				Module1.closesocket(Module1.sock);
				throw;
			}
		}

		// The entries of a folder on the logger, each as its name, size (<DIR> for a folder) and date.
		public static IEnumerable<string[]> ListFolder(string folder)
		{
			foreach (string entry in Command(":FILE:LIST? " + folder).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				yield return entry.Split(',');
			}
		}

		private static int ReadByte(Stream stream)
		{
			int b = stream.ReadByte();
			if (b < 0)
			{
				throw new IOException("The logger closed the link");
			}
			return b;
		}

		private static Stream Open()
		{
			if (Module1.conn_type == 1)
			{
				if (!Module1.serialPort.IsOpen)
				{
					Module1.serialPort.ReadTimeout = Timeout;
					Module1.serialPort.WriteTimeout = Timeout;
					Module1.serialPort.Open();
				}
				return Module1.serialPort.BaseStream;
			}
			string host = Module1.address[Module1.targetNum];
			string target = host + ":" + Module1.bodyPort;
			if (Module1.sock == null || Module1.sockTarget != target)
			{
				Module1.closesocket(Module1.sock);
				Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				sock.ReceiveTimeout = Timeout;
				sock.SendTimeout = Timeout;
				IAsyncResult connecting = sock.BeginConnect(host, Module1.bodyPort, null, null);
				if (!connecting.AsyncWaitHandle.WaitOne(Timeout))
				{
					sock.Close();
					throw new IOException("No answer from " + target);
				}
				sock.EndConnect(connecting);
				Module1.sock = sock;
				Module1.sockTarget = target;
			}
			return new NetworkStream(Module1.sock, false);
		}
	}
}
