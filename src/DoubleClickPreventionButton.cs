/*
 * Overrides the setup button's click handler with an empty body and passes GetSetup straight on to
 * SettingForm's version.
 */
using DllName;
using System;
using System.Runtime.CompilerServices;

namespace PW3360Downloader3
{
	public class DoubleClickPreventionButton : SettingForm
	{
		public override void buttonGetSetup_Click(object sender, EventArgs e)
		{
		}

		public override void GetSetup()
		{
			base.GetSetup();
		}

		public DoubleClickPreventionButton()
		{
		}
	}
}
