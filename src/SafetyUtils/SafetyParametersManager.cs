namespace SafetyUtils
{
	/// <summary>
	/// The safety parameters of the drive that the states manager follows.
	/// </summary>
	public class SafetyParametersManager
	{
		protected StatesManager statesManager;

		public SafetyParametersManager(StatesManager statesManager)
		{
			this.statesManager = statesManager;
		}
	}
}
