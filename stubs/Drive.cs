// Stand-in for the drive: its parameters, keyed by path and loaded from a "path=value" text file (drive.txt).
namespace ParametersManager.Valorizations.Attributes
{
	using System.Collections.Generic;
	using System.IO;

	public class Drive
	{
		private readonly Dictionary<string, IAttribute> attributes = new Dictionary<string, IAttribute>();

		/// <summary>
		/// Reads one "path=value" a line; blank lines and lines starting with '#' are skipped.
		/// </summary>
		public static Drive Load(string file)
		{
			Drive drive = new Drive();
			foreach (string line in File.ReadAllLines(file))
			{
				int separator = line.IndexOf('=');
				if (separator > 0 && !line.StartsWith("#"))
				{
					drive.attributes[line.Substring(0, separator)] = new DriveAttribute { Value = line.Substring(separator + 1) };
				}
			}
			return drive;
		}

		/// <summary>
		/// The attribute at this path, or null.
		/// </summary>
		public IAttribute GetAttribute(string path)
		{
			IAttribute attribute;
			this.attributes.TryGetValue(path, out attribute);
			return attribute;
		}

		public object GetElement(string path)
		{
			return this.GetAttribute(path);
		}

		private class DriveAttribute : IAttribute
		{
			private string value;

			public event IAttributeValueChangedHandler ValueChanged;

			/// <summary>
			/// Setting the value raises ValueChanged.
			/// </summary>
			public string Value
			{
				get
				{
					return this.value;
				}
				set
				{
					this.value = value;
					if (this.ValueChanged != null)
					{
						this.ValueChanged(this, this);
					}
				}
			}
		}
	}
}
