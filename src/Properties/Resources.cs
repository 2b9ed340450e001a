/*
 * Gives the panel its texts and one bitmap by key from the embedded resource set of this assembly.
 * Each property asks the shared ResourceManager again on every read, so a key is only checked when
 * it is first used.
 */
namespace SafetyPanel.Properties
{
	using System.Drawing;
	using System.Resources;

	/// <summary>
	/// The panel's texts and images, read from Resources.resx.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// The base name must match the embedded resource's name, or every lookup throws
		/// MissingManifestResourceException.
		/// </summary>
		private static readonly ResourceManager resourceManager = new ResourceManager("SafetyPanel.Properties.Resources", typeof(Resources).Assembly);

		internal static string STO_Description
		{
			get { return resourceManager.GetString("STO_Description"); }
		}

		internal static string SLS_Description
		{
			get { return resourceManager.GetString("SLS_Description"); }
		}

		internal static string SS1_Description
		{
			get { return resourceManager.GetString("SS1_Description"); }
		}

		internal static string STO_Definition
		{
			get { return resourceManager.GetString("STO_Definition"); }
		}

		internal static string SLS_Definition
		{
			get { return resourceManager.GetString("SLS_Definition"); }
		}

		internal static string SS1_Definition
		{
			get { return resourceManager.GetString("SS1_Definition"); }
		}

		internal static string SAFETY_CONFIGURE_INFO
		{
			get { return resourceManager.GetString("SAFETY_CONFIGURE_INFO"); }
		}

		/// <summary>
		/// {0} is the displayed firmware version and {1} the one the drive reports.
		/// </summary>
		internal static string ImcompatibleDriveMessage1
		{
			// GetString gives null for a key the resource set lacks, so callers that format this
			// text get nothing to fill.
			get { return resourceManager.GetString("ImcompatibleDriveMessage1"); }
		}

		internal static Bitmap LISummary_Transparent_LO1
		{
			// A missing key gives null, which the cast passes through; an object of another type
			// makes the cast throw.
			get { return (Bitmap) resourceManager.GetObject("LISummary_Transparent_LO1"); }
		}
	}
}
