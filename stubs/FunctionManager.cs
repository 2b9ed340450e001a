// Stand-in for the host's function manager: its message dialog, shown as a plain MessageBox.
namespace DD.FM
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	public enum MsgIco
	{
		MSG_INFORMATION = MessageBoxIcon.Information
	}

	public enum MsgStyle
	{
		MSG_OK = MessageBoxButtons.OK
	}

	public class MsgConf
	{
		public string title;
		public MsgIco iconType;
		public MsgStyle buttonsList;
	}

	public class FunctionManager
	{
		/// <summary>
		/// Shows the dialog; a test puts its own here to see the call without a modal box.
		/// </summary>
		public Action<MsgConf, List<string>> ShowDialog = (msgConf, lines) =>
			MessageBox.Show(string.Join(Environment.NewLine, lines), msgConf.title, (MessageBoxButtons) msgConf.buttonsList, (MessageBoxIcon) msgConf.iconType);

		public void DisplayMessageDialogBox(MsgConf msgConf, List<string> lines)
		{
			this.ShowDialog(msgConf, lines);
		}
	}
}
