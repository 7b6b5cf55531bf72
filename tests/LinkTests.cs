using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using DllName;
using NUnit.Framework;
using static PW3360Downloader3.Tests.Harness;

namespace PW3360Downloader3.Tests
{
	[TestFixture]
	public class LinkTests
	{
		private StandInLogger.Logger logger;

		[SetUp]
		public void StartTheLogger()
		{
			this.logger = StartLogger();
		}

		[TearDown]
		public void StopTheLogger()
		{
			Module1.closesocket(Module1.sock);
			this.logger.Stop();
		}

		[Test]
		public void RepliesComeBackAndAnErrReplyThrowsWithItsReason()
		{
			Assert.AreEqual("OK", Link.Command(":VT 2.5"));
			Assert.AreEqual("2.5", Link.Command(":VT?"));
			Assert.AreEqual("ERR unknown header", Link.Exchange(":NOSUCH?"));
			IOException refused = Assert.Throws<IOException>(() => Link.Command(":VT high"));
			// Command throws when the reply is an ERR, with the message "command : reply".
			// Exchange returns such replies as they come.
			Assert.AreEqual(":VT high : ERR bad value", refused.Message);
			Assert.AreEqual("ERR", Link.Exchange("HELLO"));
		}

		[Test]
		public void AFileComesOverByteForByteAndAMissingOneIsRefused()
		{
			Assert.AreEqual(Enumerable.Range(0, 256).Select(b => (byte)b), Link.ReadFile("WAVE0001.WUI"));
			Assert.Throws<IOException>(() => Link.ReadFile("NOSUCH.CSV"));
			Assert.AreEqual(File.ReadAllBytes(Path.Combine(Stubs, "sd", "SETTING", "SET002.SET")), Link.ReadFile("SETTING/SET002.SET"));
		}

		[Test]
		public void AFailedConnectionThrowsAndClosingTheSocketMakesTheNextExchangeConnectAgain()
		{
			Link.Command("*IDN?");
			Socket first = Module1.sock;
			// The first close returns 0 and clears Module1.sock; with nothing open it returns -1.
			// WSACleanup likewise gives 0 and then -1.
			Assert.AreEqual(0, Module1.closesocket(Module1.sock));
			Assert.IsNull(Module1.sock);
			Assert.AreEqual(-1, Module1.closesocket(Module1.sock));
			Assert.AreEqual(0, Module1.WSACleanup());
			Assert.AreEqual(-1, Module1.WSACleanup());
			Link.Command("*IDN?");
			Assert.AreNotSame(first, Module1.sock);
			this.logger.Stop();
			Module1.closesocket(Module1.sock);
			// With no logger listening, reconnecting throws and leaves no socket behind.
			Assert.Throws<SocketException>(() => Link.Command("*IDN?"));
			Assert.IsNull(Module1.sock);
		}

		[Test]
		public unsafe void AtofReadsTheLeadingNumberLikeC()
		{
			// Leading spaces are skipped and an exponent is read, so " -12.5e1V" gives -125. Text
			// with no leading number, such as "V12", gives 0.
			foreach (string[] pair in new[] { new[] { " -12.5e1V", "-125" }, new[] { ".5", "0.5" }, new[] { "V12", "0" } })
			{
				fixed (byte* text = Encoding.ASCII.GetBytes(pair[0] + "\0"))
				{
					Assert.AreEqual(double.Parse(pair[1]), Module1.atof((sbyte*)text), pair[0]);
				}
			}
		}
	}
}
