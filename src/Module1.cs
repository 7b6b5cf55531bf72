using System;
using System.Globalization;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace PW3360Downloader3
{
	/// <summary>
	/// State the forms share, and the Winsock-style calls the forms make on the link.
	/// </summary>
	public static class Module1
	{
		// 0: LAN, 1: USB
		public static int conn_type;

		// The open LAN link's socket, null while none is open.
		public static Socket sock;

		// The host and port sock is connected to.
		public static string sockTarget;

		public static int err;

		public static int bodyPort = 3360;

		// The index in address of the logger the open window works on.
		public static int targetNum;

		// The loggers the main window handed over, as their LAN addresses.
		public static string[] address = new string[0];

		// The main window's port for the USB link.
		public static SerialPort serialPort;

		public static bool downForm;

		public static bool setForm;

		public static bool I2Flag;

		public static bool I3Flag;

		// Closes a socket; -1 (SOCKET_ERROR) when there is none.
		public static int closesocket(Socket s)
		{
			if (s == null)
			{
				return -1;
			}
			s.Close();
			if (s == sock)
			{
				sock = null;
			}
			return 0;
		}

		// Forgets the link's connection; -1 when there was none to forget.
		public static int WSACleanup()
		{
			if (sockTarget == null)
			{
				return -1;
			}
			sockTarget = null;
			return 0;
		}

		// C's atof: the leading number of the string, 0 when there is none.
		unsafe public static double atof(sbyte* str)
		{
			Match m = Regex.Match(new string(str), @"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
			return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
		}
	}
}
