// Stand-in for the host's "SafetyServicesManager" service. The host's safety configuration and password tools are not
// rebuilt: each button writes the drive stand-in as that tool leaves the drive.
namespace ArchitectureLayer.Architecture
{
	using ParametersManager.Valorizations.Attributes;
	using System.Windows.Forms;

	public class SafetyServicesManager
	{
		private const string STATES = "MDL#Environment|CFG#States|CFG#DeviceStates|PRM#";
		private readonly Drive drive;

		public SafetyServicesManager(Drive drive)
		{
			this.drive = drive;
		}

		/// <summary>
		/// Takes the states manager and the clicked button. Returns { true }, or { false } with nothing written when the
		/// drive is not connected.
		/// </summary>
		public object[] Execute(object[] parameters)
		{
			if (!this.drive.GetAttribute(STATES + "Connection|ATB#value").Value.Equals("1"))
			{
				return new object[] { false };
			}

			switch (((Control) parameters[1]).Name)
			{
				case "btnResetSafety":
					foreach (string function in new[] { "STOA", "SLSA", "SS1A" })
					{
						this.drive.GetAttribute("MDL#DeviceParameters|CFG#RAM|PRM#" + function + "|ATB#Value").Value = "NO";
					}
					this.SetState("SafetyStatus", "0");
					break;
				case "btnResetPassword":
					this.SetState("SafetyPasswordStatus", "0");
					break;
				case "btnModifyPassword":
					this.SetState("SafetyPasswordStatus", "1");
					break;
				case "btnConfigure":
				case "btnCreateConf":
				case "btnDuplicate":
					this.SetState("SafetyStatus", "1");
					break;
			}
			return new object[] { true };
		}

		private void SetState(string name, string value)
		{
			this.drive.GetAttribute(STATES + name + "|ATB#value").Value = value;
		}
	}
}
