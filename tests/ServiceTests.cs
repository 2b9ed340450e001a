/*
 * Clicks panel buttons through PanelHost.Click, which wraps the registered safety service to
 * record its parameters and its thread, then pumps messages until that worker ends. The tests
 * check that the panel passes the StatesManager and the clicked button and runs the service off
 * the UI thread. They also check that it applies the result's first element back on the UI thread.
 */
namespace SafetyPanel.Tests
{
	using SafetyUtils;
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// The buttons running the host's safety service and the panel applying its result.
	/// </summary>
	public class ServiceTests
	{
		[Fact]
		public void ConfigureRunsTheServiceAndRedrawsTheSummary()
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Set(PanelHost.RAM + "STOA|ATB#Value", "L34");
				List<Thread> redrawnOn = new List<Thread>();
				// Recording the thread of each TextChanged shows that the redraw happens once and
				// on the test's own thread.
				host.Find<Control>("txtLI4").TextChanged += (sender, e) => redrawnOn.Add(Thread.CurrentThread);

				// The registered service writes SafetyStatus 1 for btnConfigure only when
				// Connection reads 1; the asserts below expect Reset safety enabled and LI4
				// marked.
				object[] received = host.Click("btnConfigure");

				Assert.IsType<StatesManager>(received[0]);
				Assert.Same(host.Find<Control>("btnConfigure"), received[1]);
				Assert.True(host.Enabled("btnResetSafety"));
				Assert.Equal("LI4: STO", host.Text("txtLI4"));
				Assert.Same(Thread.CurrentThread, Assert.Single(redrawnOn));
			}
		}

		/// <summary>
		/// Rows mix ints and bools: 0 and false count as failure and keep the button enabled, while
		/// 1 and true disable it.
		/// </summary>
		[Theory]
		[InlineData(0, true)]
		[InlineData(1, false)]
		[InlineData(false, true)]
		[InlineData(true, false)]
		public void ResetPasswordStaysEnabledOnlyAfterAFailure(object result, bool enabled)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Click("btnResetPassword", parameters => new[] { result });

				Assert.Equal(enabled, host.Enabled("btnResetPassword"));
				Assert.True(host.Enabled("btnConfigure"));
			}
		}

		/// <summary>
		/// Only true clears LI3; false, a string or a null array keep the STO mark, and Reset
		/// safety stays enabled in each case.
		/// </summary>
		[Theory]
		[InlineData(true, "LI3")]
		[InlineData(false, "LI3: STO")]
		[InlineData("done", "LI3: STO")]
		[InlineData(null, "LI3: STO")]
		public void ResetSafetyClearsTheSummaryOnlyOnSuccess(object result, string li3)
		{
			using (PanelHost host = new PanelHost())
			{
				host.Set(PanelHost.STATES + "SafetyStatus|ATB#value", "1");
				host.Open();
				host.Click("btnResetSafety", parameters => result == null ? null : new[] { result });

				Assert.Equal(li3, host.Text("txtLI3"));
				Assert.True(host.Enabled("btnResetSafety"));
			}
		}

		[Fact]
		public void ImportIsEnabledAgainAndAPanelClickDoesNothing()
		{
			using (PanelHost host = new PanelHost())
			{
				host.Open();
				host.Click("btnImport");
				Assert.True(host.Enabled("btnImport"));

				// OnClick is invoked by reflection on the panel itself, not on one of its buttons,
				// to check that such a click leaves Configure enabled.
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(host.Panel, new object[] { EventArgs.Empty });
				Assert.True(host.Enabled("btnConfigure"));
			}
		}
	}
}
