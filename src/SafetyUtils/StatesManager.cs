/*
 * Turns four drive state attributes into boolean reads and change events, and fetches three safety
 * assignment parameters. The constructor takes both bricks from the kernel, finds each attribute
 * by joining a path prefix, a name and an attribute suffix, and at once subscribes to
 * synchronization. Connection, safety password and safety are forwarded only after their
 * Initialize method runs, and each further call adds one more subscription, so the event is then
 * raised once per call. Each handler raises its event with this manager as sender and an empty
 * argument, so listeners read the new state back from the boolean properties.
 */
namespace SafetyUtils
{
	using ArchitectureLayer.Architecture;
	using ParametersManager.Extensions;
	using ParametersManager.Valorizations.Attributes;
	using System;

	public delegate void ConnectAttributeValueChangedHandler(object sender, ConnectionStateArg e);

	public delegate void SafetyPasswordStatusAttributeValueChangedHandler(object sender, SafetyPasswordStateArg e);

	public delegate void SafetyStatusAttributeValueChangedHandler(object sender, SafetyStateArg e);

	public delegate void SynchronizationAttributeValueChangedHandler(object sender, SynchronizationStateArg e);

	public class ConnectionStateArg : EventArgs
	{
	}

	public class SafetyPasswordStateArg : EventArgs
	{
	}

	public class SafetyStateArg : EventArgs
	{
	}

	public class SynchronizationStateArg : EventArgs
	{
	}

	/// <summary>
	/// Follows the drive's states (connection, safety password, safety, synchronization) and holds
	/// its safety assignments. A state is on when its attribute reads "1"; its change event is raised
	/// once its Initialize method has run (synchronization's from the start).
	/// </summary>
	public class StatesManager
	{
		/// <summary>
		/// States are read through the extra-data brick with the suffix |ATB#value, and parameters
		/// through the system device brick with |ATB#Value, so the suffix case depends on the
		/// source.
		/// </summary>
		protected const string DEVICE_STATES = "MDL#Environment|CFG#States|CFG#DeviceStates|PRM#";
		protected const string DEVICE_PARAMETERS = "MDL#DeviceParameters|CFG#RAM|PRM#";

		protected IAttribute connectionAttr;
		protected IAttribute safetyPasswordAttr;
		protected IAttribute safetyAttr;
		protected IAttribute synchronizationAttr;

		public StatesManager(IKernel kernel)
		{
			// The lookups below use both bricks, so the kernel must hold them before this manager
			// is built.
			this.ExtraDataParameterManagerBrick = kernel.GetBrick<ExtraDataParameterManagerBrick>();
			this.SystemDeviceBrick = kernel.GetBrick<SystemDeviceBrick>();

			this.connectionAttr = this.GetState("Connection");
			this.safetyPasswordAttr = this.GetState("SafetyPasswordStatus");
			this.safetyAttr = this.GetState("SafetyStatus");
			this.synchronizationAttr = this.GetState("Synchronization");
			this.synchronizationAttr.ValueChanged += new IAttributeValueChangedHandler(this.synchronizationAttr_ValueChanged);

			// Each attribute object is looked up once and kept, so later drive writes are seen
			// through it; a path the drive lacks leaves the property null.
			this.STOAValAttr = this.GetParameter("STOA");
			this.SLSAValAttr = this.GetParameter("SLSA");
			this.SS1AValAttr = this.GetParameter("SS1A");
		}

		public event ConnectAttributeValueChangedHandler ConnectinSateChange;
		public event SafetyPasswordStatusAttributeValueChangedHandler SafetyPasswordSateChange;
		public event SafetyStatusAttributeValueChangedHandler SafetySateChange;
		public event SynchronizationAttributeValueChangedHandler SynchronizationSateChange;

		public ExtraDataParameterManagerBrick ExtraDataParameterManagerBrick { get; private set; }

		public SystemDeviceBrick SystemDeviceBrick { get; private set; }

		public bool ConnectionStatus
		{
			// True only for the exact text "1"; "0", "true" or any other text reads as false, and
			// a null value throws because Equals is called on it.
			get { return this.connectionAttr.AsString().Equals("1"); }
		}

		public bool SafetyPasswordStatus
		{
			get { return this.safetyPasswordAttr.AsString().Equals("1"); }
		}

		public bool SafetyStatus
		{
			get { return this.safetyAttr.AsString().Equals("1"); }
		}

		public IAttribute STOAValAttr { get; private set; }

		public IAttribute SLSAValAttr { get; private set; }

		public IAttribute SS1AValAttr { get; private set; }

		public void InitializeConnectionStatus()
		{
			this.connectionAttr.ValueChanged += new IAttributeValueChangedHandler(this.connectionAttr_ValueChanged);
		}

		public void InitializeSafetyPassworsStatus()
		{
			this.safetyPasswordAttr.ValueChanged += new IAttributeValueChangedHandler(this.safetyPasswordAttr_ValueChanged);
		}

		public void InitializeSafeyStatus()
		{
			this.safetyAttr.ValueChanged += new IAttributeValueChangedHandler(this.safetyAttr_ValueChanged);
		}

		/// <summary>
		/// Example: GetState("Connection") reads
		/// "MDL#Environment|CFG#States|CFG#DeviceStates|PRM#Connection|ATB#value".
		/// </summary>
		private IAttribute GetState(string name)
		{
			return this.ExtraDataParameterManagerBrick.parameterManagerPort.GetAttribute(DEVICE_STATES + name + "|ATB#value");
		}

		private IAttribute GetParameter(string name)
		{
			// Example: "STOA" gives "MDL#DeviceParameters|CFG#RAM|PRM#STOA|ATB#Value"; the element
			// is cast to IAttribute, so any other element type throws.
			return (IAttribute) this.SystemDeviceBrick.ParametersManager.GetElement(DEVICE_PARAMETERS + name + "|ATB#Value");
		}

		private void connectionAttr_ValueChanged(object sender, IAttribute attribute)
		{
			if (this.ConnectinSateChange != null)
			{
				this.ConnectinSateChange(this, new ConnectionStateArg());
			}
		}

		private void safetyPasswordAttr_ValueChanged(object sender, IAttribute attribute)
		{
			if (this.SafetyPasswordSateChange != null)
			{
				this.SafetyPasswordSateChange(this, new SafetyPasswordStateArg());
			}
		}

		private void safetyAttr_ValueChanged(object sender, IAttribute attribute)
		{
			if (this.SafetySateChange != null)
			{
				this.SafetySateChange(this, new SafetyStateArg());
			}
		}

		private void synchronizationAttr_ValueChanged(object sender, IAttribute attribute)
		{
			if (this.SynchronizationSateChange != null)
			{
				this.SynchronizationSateChange(this, new SynchronizationStateArg());
			}
		}
	}
}
