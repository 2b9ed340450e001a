namespace SafetyPanelStart
{
	using ArchitectureLayer.Architecture;
	using ParametersManager.Valorizations.Attributes;
	using System;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>
	/// Does the host's part: loads the panel on the drive stand-in and shows it.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The host's kernel on this drive, with its safety service.
		/// </summary>
		public static Kernel CreateKernel(Drive drive)
		{
			Kernel kernel = new Kernel(drive);
			kernel.ServicesManager.Services["SafetyServicesManager"] = new SafetyServicesManager(drive).Execute;
			return kernel;
		}

		/// <summary>
		/// The drive file may be given as the argument; drive.txt beside the program is used otherwise.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			Drive drive = Drive.Load(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drive.txt"));
			Kernel kernel = CreateKernel(drive);

			SafetyPanel.SafetyPanel panel = new SafetyPanel.SafetyPanel();
			panel.Dock = DockStyle.Fill;
			Form form = new Form();
			form.Text = "Safety";
			form.ClientSize = panel.Size;
			form.Controls.Add(panel);

			// BuildLayout runs once the form is shown, after it has scaled.
			form.Shown += (sender, e) =>
			{
				panel.SetKernel(kernel);
				panel.BuildLayout(string.Empty);
			};
			form.FormClosed += (sender, e) => panel.Unload();
			Application.Run(form);
		}
	}
}
