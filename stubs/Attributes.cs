// Stand-in for the host's parameters library: the attribute of a drive parameter and its string forms.
namespace ParametersManager.Valorizations.Attributes
{
	public delegate void IAttributeValueChangedHandler(object sender, IAttribute attribute);

	/// <summary>
	/// One value of a drive parameter.
	/// </summary>
	public interface IAttribute
	{
		event IAttributeValueChangedHandler ValueChanged;

		string Value { get; set; }
	}
}

namespace ParametersManager.Extensions
{
	using ParametersManager.Valorizations.Attributes;
	using System.Globalization;

	public static class AttributeExtensions
	{
		public static string AsString(this IAttribute attribute)
		{
			return attribute.Value;
		}

		/// <summary>
		/// A whole number in hexadecimal; any other value as it is.
		/// </summary>
		public static string AsHexString(this IAttribute attribute)
		{
			long number;
			return long.TryParse(attribute.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number.ToString("X") : attribute.Value;
		}

		public static string AsDisplayedValue(this IAttribute attribute)
		{
			return attribute.Value;
		}
	}
}
