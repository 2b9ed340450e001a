// Stand-in for the host program's kernel: its services manager and the two bricks that reach the drive.
// The host program is not rebuilt; this lets the panel run on the drive stand-in.
namespace ArchitectureLayer.Architecture
{
	using DD.FM;
	using ParametersManager.Valorizations.Attributes;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// What the host hands to a panel in SetKernel.
	/// </summary>
	public interface IKernel
	{
		ServicesManager ServicesManager { get; }

		T GetBrick<T>() where T : class;
	}

	/// <summary>
	/// The host kernel with one drive.
	/// </summary>
	public class Kernel : IKernel
	{
		private readonly List<object> bricks = new List<object>();

		public Kernel(Drive drive)
		{
			this.ServicesManager = new ServicesManager();
			this.bricks.Add(new ExtraDataParameterManagerBrick { parameterManagerPort = drive });
			this.bricks.Add(new SystemDeviceBrick { ParametersManager = drive, functionManager = new FunctionManager() });
		}

		public ServicesManager ServicesManager { get; private set; }

		public T GetBrick<T>() where T : class
		{
			return this.bricks.Find(brick => brick is T) as T;
		}
	}

	/// <summary>
	/// The host's services, registered by name.
	/// </summary>
	public class ServicesManager
	{
		public readonly Dictionary<string, Func<object[], object[]>> Services = new Dictionary<string, Func<object[], object[]>>();

		public bool SynchronousServiceRegistered(string name)
		{
			return this.Services.ContainsKey(name);
		}

		public object[] ExecuteInternalService(string name, object[] parameters)
		{
			return this.Services[name](parameters);
		}
	}

	/// <summary>
	/// The environment's states (connection, safety states, compatibility mode).
	/// </summary>
	public class ExtraDataParameterManagerBrick
	{
		public Drive parameterManagerPort;
	}

	/// <summary>
	/// The device's parameters and the host's dialogs.
	/// </summary>
	public class SystemDeviceBrick
	{
		public Drive ParametersManager;
		public FunctionManager functionManager;
	}
}
