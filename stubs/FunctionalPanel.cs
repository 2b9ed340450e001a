// Stand-in for the host's GUI library: the functional panel that the host loads, its linker and its controls.
namespace GUILibraryInterfaces.FunctionalPanel
{
	using ArchitectureLayer.Architecture;
	using GUILibraryInterfaces.Common.PropertyModel;
	using ParametersManager.Valorizations.Attributes;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	/// <summary>
	/// A panel the host loads: SetKernel, then BuildLayout, and Unload when it goes.
	/// </summary>
	public class FunctionalPanel : UserControl
	{
		protected IKernel kernel;

		public PSProperty PSBackColor { get; } = new PSProperty();

		public PSProperty PSVisible { get; } = new PSProperty();

		public PSProperty PSWidgetIdentifer { get; } = new PSProperty();

		public Linker Linker { get; private set; }

		public virtual void SetKernel(IKernel kernel)
		{
			this.kernel = kernel;
			this.Linker = new Linker(this, kernel.GetBrick<SystemDeviceBrick>().ParametersManager);
		}

		public virtual void BuildLayout(string context)
		{
		}

		public virtual void Unload()
		{
		}

		public virtual void NotificationLinkedDataHasChanged(object objectId, object newValue)
		{
		}
	}

	/// <summary>
	/// Hands a linked attribute's value to the panel when the link is registered and on each change.
	/// </summary>
	public class Linker
	{
		private readonly FunctionalPanel panel;
		private readonly Drive drive;
		private readonly Dictionary<object, Action> unlinks = new Dictionary<object, Action>();

		public Linker(FunctionalPanel panel, Drive drive)
		{
			this.panel = panel;
			this.drive = drive;
		}

		public void RegisterLink(object objectId, string path)
		{
			// The first segment names the device's parameter model; this stand-in holds one drive.
			IAttribute attribute = this.drive.GetAttribute(path.Substring(path.IndexOf('|') + 1));
			IAttributeValueChangedHandler handler = (sender, changed) => this.panel.NotificationLinkedDataHasChanged(objectId, changed.Value);
			attribute.ValueChanged += handler;
			this.unlinks[objectId] = () => attribute.ValueChanged -= handler;
			handler(this, attribute);
		}

		public void UnRegisterLink(object objectId)
		{
			Action unlink;
			if (this.unlinks.TryGetValue(objectId, out unlink))
			{
				unlink();
				this.unlinks.Remove(objectId);
			}
		}
	}
}

namespace GUILibraryInterfaces.Common.PropertyModel
{
	public enum OperationValue
	{
		None
	}

	/// <summary>
	/// A property the host can bind to a drive attribute.
	/// </summary>
	public class PSProperty
	{
		public string AttributeName { get; set; }

		public string AttributeType { get; set; }

		public OperationValue Operation { get; set; }
	}
}

namespace GUILibrary.Controls.WindowsForms
{
	using GUILibraryInterfaces.Common.PropertyModel;
	using System;
	using System.Windows.Forms;

	public class PSTextBox : TextBox
	{
		public Type PropertyObjectType { get; set; }

		public PSProperty PSText { get; } = new PSProperty();
	}

	public class PSLabel : Label
	{
		public Type PropertyObjectType { get; set; }

		public PSProperty PSText { get; } = new PSProperty();
	}
}
