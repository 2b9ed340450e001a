/*
 * Drives the whole panel through drive attribute writes and checks what its controls show. Each
 * test builds a PanelHost, which loads drive.txt into a drive, makes the kernel and shows a form.
 * Open then calls SetKernel and BuildLayout, and Set writes a value so that every subscriber of
 * that attribute hears it. Values set before Open form the starting drive, values set after it act
 * as live changes, and message dialog lines land in host.Shown.
 */
namespace SafetyPanel.Tests
{
	using System.Drawing;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// The panel following the drive: linked values, LI summary, buttons, firmware gate and unload.
	/// </summary>
	public class DriveTests
	{
		/// <summary>
		/// The back colour an LI summary box keeps when no function is assigned to it; an assigned
		/// box turns Color.Green.
		/// </summary>
		private static readonly Color DefaultColor = Color.FromArgb(135, 210, 0);

		[Fact]
		public void LinkedParametersReachThePanelWhenTheyChange()
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				// Written after Open, so these values must reach the linked text box and label
				// through the linker's change notification.
				host.Set("MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#MachineName", "Press 4");
				host.Set(PanelHost.RAM + "SS1A|ATB#Value", "L34");

				Assert.Equal("Press 4", host.Text("txtMachineName"));
				Assert.Equal("L34", host.Text("lblSS1Val"));

				// Neither a linked text box nor a linked label
				host.Panel.NotificationLinkedDataHasChanged(host.Find<Control>("txtLI1"), "x");
				host.Panel.NotificationLinkedDataHasChanged(host.Find<Control>("lblDate"), "x");
				// Notifications for such controls must leave their built texts, LI1 and Date,
				// unchanged.
				Assert.Equal("LI1", host.Text("txtLI1"));
				Assert.Equal("Date", host.Text("lblDate"));
			}
		}

		[Fact]
		public void UnloadStopsLinkedChanges()
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				// Unload must drop every link, so the writes below leave the comments and the STO
				// value as Open showed them.
				host.Panel.Unload();
				host.Set("MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#FreeComments", "Changed");
				host.Set(PanelHost.RAM + "STOA|ATB#Value", "NO");

				Assert.Equal("Commissioned", host.Text("txtComments"));
				Assert.Equal("L3PW", host.Text("lblSTOVal"));
			}
		}

		/// <summary>
		/// Each row gives STOA and the expected texts of LI1 to LI6, the power box and LO1; a text
		/// with a colon marks an assigned box. Example: L34 marks LI3 and LI4, L3PW marks LI3 and
		/// the power box, and NO or 1 mark none.
		/// </summary>
		[Theory]
		[InlineData("L34", "LI1|LI2|LI3: STO|LI4: STO|LI5|LI6|STO|LO1")]
		[InlineData("L56", "LI1|LI2|LI3|LI4|LI5: STO|LI6: STO|STO|LO1")]
		[InlineData("L3PW", "LI1|LI2|LI3: STO|LI4|LI5|LI6|STO: STO|LO1")]
		[InlineData("PWRM", "LI1|LI2|LI3|LI4|LI5|LI6|STO: STO|LO1")]
		[InlineData("NO", "LI1|LI2|LI3|LI4|LI5|LI6|STO|LO1")]
		[InlineData("1", "LI1|LI2|LI3|LI4|LI5|LI6|STO|LO1")]
		public void LISummaryMarksTheAssignedInputsOnAConnectionChange(string stoa, string texts)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Set(PanelHost.RAM + "STOA|ATB#Value", stoa);
				// SLSA is cleared so that only STO can appear; the Connection write that follows
				// is the change the test expects to redraw the summary.
				host.Set(PanelHost.RAM + "SLSA|ATB#Value", "NO");
				host.Set(PanelHost.STATES + "Connection|ATB#value", "1");

				string[] names = { "txtLI1", "txtLI2", "txtLI3", "txtLI4", "txtLI5", "txtLI6", "txtPWR", "txtLO1" };
				string[] expected = texts.Split('|');
				for (int i = 0; i < names.Length; i++)
				{
					Assert.Equal(expected[i], host.Text(names[i]));
					// An assigned box must be green and any other box must keep DefaultColor.
					Assert.Equal(expected[i].Contains(":") ? Color.Green : DefaultColor, host.Find<Control>(names[i]).BackColor);
				}
			}
		}

		[Fact]
		public void LISummaryShowsEveryFunctionOnSharedInputsWithoutDoubling()
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Set(PanelHost.RAM + "STOA|ATB#Value", "L34");
				host.Set(PanelHost.RAM + "SLSA|ATB#Value", "L34");
				host.Set(PanelHost.RAM + "SS1A|ATB#Value", "L56");
				host.Set(PanelHost.STATES + "Connection|ATB#value", "1");
				// Connection is written twice, yet each function must appear once per box, so a
				// second redraw may not add to the first. LI3 and LI4 list STO then SLS.
				host.Set(PanelHost.STATES + "Connection|ATB#value", "1");

				Assert.Equal("LI3: STO: SLS", host.Text("txtLI3"));
				Assert.Equal("LI4: STO: SLS", host.Text("txtLI4"));
				Assert.Equal("LI5: SS1", host.Text("txtLI5"));
			}
		}

		/// <summary>
		/// Rows are connection, password and safety states, then the enabled buttons. Example:
		/// connection 1 with password 0 leaves both password buttons disabled, and connection 0
		/// leaves only Configure enabled.
		/// </summary>
		[Theory]
		[InlineData("1", "1", "1", "Configure|CreateConf|Duplicate|ModifyPassword|ResetPassword|ResetSafety")]
		[InlineData("1", "0", "1", "Configure|CreateConf|Duplicate|ResetSafety")]
		[InlineData("1", "1", "0", "Configure|CreateConf|Duplicate|ModifyPassword|ResetPassword")]
		[InlineData("0", "1", "1", "Configure")]
		public void ButtonsFollowTheDriveStates(string connection, string password, string safety, string enabled)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Set(PanelHost.STATES + "SafetyPasswordStatus|ATB#value", password);
				host.Set(PanelHost.STATES + "SafetyStatus|ATB#value", safety);
				host.Set(PanelHost.STATES + "Connection|ATB#value", connection);

				foreach (string button in new[] { "Configure", "CreateConf", "Duplicate", "ModifyPassword", "ResetPassword", "ResetSafety" })
				{
					// Wrapping both sides in bars makes the match whole-name, so one button name
					// never matches inside another.
					Assert.Equal(("|" + enabled + "|").Contains("|" + button + "|"), host.Enabled("btn" + button));
				}
			}
		}

		[Theory]
		[InlineData("MotorRunning")]
		[InlineData("CurrentInjection")]
		public void MotorRunningAndCurrentInjectionRefreshTheButtons(string state)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				// Disabling first shows that a MotorRunning or CurrentInjection write, neither of
				// which StatesManager follows, still makes the panel enable Configure again.
				host.Find<Control>("btnConfigure").Enabled = false;
				host.Set(PanelHost.STATES + state + "|ATB#value", "1");

				Assert.True(host.Enabled("btnConfigure"));
			}
		}

		[Theory]
		[InlineData("V1.2IEXX", "V1.5IEXX", false)]
		[InlineData("V1.2IEXX", "V2.1IEXX", true)]
		[InlineData("V2.5IEXX", "V2.5IEXX", false)]
		public void FirmwareSetsHideOrShowCreateAndDuplicate(string displayed, string reported, bool visible)
		{
			using (PanelHost host = new PanelHost())
			{
				// Both versions start equal before Open; the row's values arrive afterwards, and
				// the Synchronization write is the change expected to recheck them.
				host.Set(PanelHost.DISPLAYED_FIRMWARE, "V1.2IEXX");
				host.Set(PanelHost.FIRMWARE, "V1.2IEXX");
				host.Open();
				host.Set(PanelHost.DISPLAYED_FIRMWARE, displayed);
				host.Set(PanelHost.FIRMWARE, reported);
				host.Set(PanelHost.STATES + "Synchronization|ATB#value", "1");

				Assert.Equal(visible, host.Find<Control>("btnCreateConf").Visible);
				Assert.Equal(visible, host.Find<Control>("btnDuplicate").Visible);
			}
		}

		/// <summary>
		/// Mode 0 with differing versions, or mode 2 even with equal ones, must give one message.
		/// With mode 2 the expected text has empty parentheses, so neither version is filled in.
		/// </summary>
		[Theory]
		[InlineData("V2.5IEXX", "V2.7IEXX", "0", "(V2.5IEXX) and reported firmware (V2.7IEXX)")]
		[InlineData("V2.5IEXX", "V2.5IEXX", "2", "() and reported firmware ()")]
		public void IncompatibleFirmwareShowsTheMessageAndDisablesConfiguration(string displayed, string reported, string mode, string versions)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Set(PanelHost.DISPLAYED_FIRMWARE, displayed);
				host.Set(PanelHost.FIRMWARE, reported);
				host.Set(PanelHost.COMPATIBILITY_MODE, mode);
				host.Open();

				// Assert.Single also fails if the message is shown more than once.
				Assert.Contains(versions, Assert.Single(host.Shown));
				Assert.False(host.Enabled("grpSafetyConf"));
				Assert.False(host.Enabled("grpSafetyPassword"));
				Assert.False(host.Enabled("btnImport"));
			}
		}

		[Fact]
		public void MissingDisplayedFirmwarePassesTheCheckWithoutImport()
		{
			// Every drive.txt line starting with the displayed-firmware path is dropped, so that
			// attribute is absent from the drive.
			using (PanelHost host = new PanelHost(PanelHost.DISPLAYED_FIRMWARE))
			{
				host.Open();
				host.Set(PanelHost.STATES + "Synchronization|ATB#value", "1");

				// An absent displayed version must pass the check with no message and leave
				// password changes enabled, yet keep Import off.
				Assert.Empty(host.Shown);
				Assert.True(host.Enabled("btnModifyPassword"));
				Assert.False(host.Enabled("btnImport"));
			}
		}

		/// <summary>
		/// Import must be enabled only for V2.7IEXX on a connected drive; V2.1IEXX or connection 0
		/// keeps it off.
		/// </summary>
		[Theory]
		[InlineData("V2.7IEXX", "1", true)]
		[InlineData("V2.1IEXX", "1", false)]
		[InlineData("V2.7IEXX", "0", false)]
		public void SynchronizationChangeRechecksFirmwareAndSetsImport(string firmware, string connection, bool import)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Set(PanelHost.STATES + "Connection|ATB#value", connection);
				host.Set(PanelHost.DISPLAYED_FIRMWARE, firmware);
				host.Set(PanelHost.FIRMWARE, firmware);
				host.Find<Control>("btnConfigure").Enabled = false;
				host.Set(PanelHost.STATES + "Synchronization|ATB#value", "1");

				Assert.Equal(import, host.Enabled("btnImport"));
				Assert.True(host.Enabled("btnConfigure"));

				// Changing only the reported version makes the two differ, so the second
				// Synchronization write must show exactly one message.
				host.Set(PanelHost.FIRMWARE, "V2.5IEXX");
				host.Set(PanelHost.STATES + "Synchronization|ATB#value", "1");
				Assert.Single(host.Shown);
			}
		}
	}
}
