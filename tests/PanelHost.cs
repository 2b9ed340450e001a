[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SafetyPanel.Tests
{
	using ArchitectureLayer.Architecture;
	using ParametersManager.Valorizations.Attributes;
	using SafetyPanelStart;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// Loads the panel as the start does: the drive file, the kernel, a shown form, SetKernel then
	/// BuildLayout.
	/// </summary>
	internal sealed class PanelHost : IDisposable
	{
		public const string STATES = "MDL#Environment|CFG#States|CFG#DeviceStates|PRM#";
		public const string RAM = "MDL#DeviceParameters|CFG#RAM|PRM#";
		public const string FIRMWARE = "MDL#Topology|CFG#System_Current|CFG#Drive_Current|PRM#Drive_Identification|ATB#Drive_Firmware Version";
		public const string DISPLAYED_FIRMWARE = "MDL#Topology|CFG#System_Current|CFG#Drive_Current|PRM#Drive_Identification|ATB#Drive_Displayed Version";
		public const string COMPATIBILITY_MODE = "MDL#Environment|CFG#States|CFG#AdditionnalStates|CFG#CommunicationMode|PRM#CompatibilityMode|ATB#value";

		public readonly Drive Drive;
		public readonly SafetyPanel Panel = new SafetyPanel();
		public readonly Kernel Kernel;

		/// <summary>
		/// The lines of each message dialog, which the host would show as a modal box.
		/// </summary>
		public readonly List<string> Shown = new List<string>();
		private readonly Form form = new Form();

		/// <summary>
		/// The drive of drive.txt, less the lines that start with <paramref name="missing"/>.
		/// </summary>
		public PanelHost(string missing = null)
		{
			string file = Path.GetTempFileName();
			File.WriteAllLines(file, File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drive.txt")).Where(line => missing == null || !line.StartsWith(missing)));
			this.Drive = Drive.Load(file);
			File.Delete(file);
			this.Kernel = Program.CreateKernel(this.Drive);
			this.Kernel.GetBrick<SystemDeviceBrick>().functionManager.ShowDialog = (msgConf, lines) => this.Shown.AddRange(lines);
			this.form.ClientSize = this.Panel.Size;
			this.form.Controls.Add(this.Panel);
			this.form.Show();
		}

		public void Open()
		{
			this.Panel.SetKernel(this.Kernel);
			this.Panel.BuildLayout(string.Empty);
		}

		public void Set(string path, string value)
		{
			this.Drive.GetAttribute(path).Value = value;
		}

		/// <summary>
		/// Clicks the button and, handling the form's messages, waits, bounded, for the worker that runs the safety
		/// service (the registered one, or the given one); returns what the service received.
		/// </summary>
		public object[] Click(string name, Func<object[], object[]> service = null)
		{
			Func<object[], object[]> registered = service ?? this.Kernel.ServicesManager.Services["SafetyServicesManager"];
			Thread worker = null;
			object[] received = null;
			this.Kernel.ServicesManager.Services["SafetyServicesManager"] = parameters =>
			{
				received = parameters;
				worker = Thread.CurrentThread;
				return registered(parameters);
			};
			this.Find<Button>(name).PerformClick();

			Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return worker != null && !worker.IsAlive; }, 5000));
			Assert.NotSame(Thread.CurrentThread, worker);
			return received;
		}

		public T Find<T>(string name) where T : Control
		{
			return (T) this.Panel.Controls.Find(name, true)[0];
		}

		public string Text(string name)
		{
			return this.Find<Control>(name).Text;
		}

		public bool Enabled(string name)
		{
			return this.Find<Control>(name).Enabled;
		}

		public void Dispose()
		{
			this.form.Dispose();
		}
	}
}
