/*
 * Runs a safety configuration panel for a connected drive. After SetKernel creates the
 * StatesManager, BuildLayout checks the drive's firmware and compatibility attributes. Only if
 * that check passes does it subscribe to state events, link the information fields and the three
 * safety-assignment labels to device parameters, set which buttons are enabled and paint the input
 * summary. A button click disables the action buttons and runs a registered safety service on a
 * new thread; the result comes back through Invoke and refreshes the buttons and the summary.
 * Every state event recomputes button enablement from the StatesManager's connection, password and
 * safety flags, and Unload removes the links and handlers.
 */
namespace SafetyPanel
{
	using ArchitectureLayer.Architecture;
	using DD.FM;
	using GUILibrary.Controls.WindowsForms;
	using GUILibraryInterfaces.FunctionalPanel;
	using ParametersManager.Extensions;
	using ParametersManager.Valorizations.Attributes;
	using PSSafetyMockUp.Controls;
	using SafetyUtils;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// Description of SafetyPanel.
	/// </summary>
	public partial class SafetyPanel : FunctionalPanel
	{
		/// <summary>
		/// Created in SetKernel and null until then, so SetKernel must run before BuildLayout or
		/// any handler that reads it.
		/// </summary>
		protected StatesManager statesManager;
		protected SafetyParametersManager safetyParamManager;

		/// <summary>
		/// Subscribed in BuildLayout only when the firmware check passes; Unload treats a non-null
		/// value here as the sign that every state handler was attached.
		/// </summary>
		protected IAttribute motorRunningAttr;
		protected IAttribute firmwareVersionAttr;
		/// <summary>
		/// Filled by CheckToContinueWithSafetyConfiguration on each call; may stay null, in which
		/// case the ?. reads below yield null and no version list matches.
		/// </summary>
		protected IAttribute firmwareDispVersionAttr;

		protected IAttribute incompatModeAttribute;
		protected IAttribute hmisAttr;

		protected IAttribute currentInjectionAttr;
		/// <summary>
		/// DPI setting for a resolution of 96.
		/// </summary>
		protected const int WIN_NORMAL_DPI = 96;

		/// <summary>
		/// Takes current scale factor while control scaling
		/// </summary>
		protected SizeF scaleFactor;

		/// <summary>
		/// Set once BuildLayout has shifted and resized controls for a non-96 DPI screen, so a
		/// second BuildLayout doesn't scale them again. For example, Left 100 at factor 1.25
		/// becomes 125, and without this flag a second pass would make it 156.
		/// </summary>
		protected bool bIsScaled = false;
		private Button button = null;

		protected System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Import is enabled only when the displayed firmware version is in this list.
        /// </summary>
        protected List<string> fwListThirdSet = new List<string>(){ "V2.5IEXX", "V2.7IEXX" };

        /// <summary>
        /// Create and duplicate buttons are shown when either the displayed or the actual version
        /// is in this list.
        /// </summary>
        protected List<string> fwListSecondSet = new List<string>(){ "V1.8IEXX", "V2.1IEXX", "V2.3IEXX" };

        /// <summary>
        /// Create and duplicate buttons are hidden only when both the displayed and the actual
        /// version are in this list.
        /// </summary>
        protected List<string> fwListFirstSet = new List<string>(){"V1.2IEXX", "V1.3IEXX", "V1.5IEXX" };

		public SafetyPanel()
		{
			InitializeComponent();
		}
		
		public override void SetKernel(IKernel kernel)
		{
			base.SetKernel(kernel);

			// The parameter manager is built on the same StatesManager, so both share one view of
			// the device states.
			this.statesManager = new StatesManager(kernel);
			this.safetyParamManager = new SafetyParametersManager(this.statesManager);
		}

		/// <summary>
		/// Scales only when the screen DPI differs from 96. At 96 the base scaling is skipped and
		/// scaleFactor keeps its default, which is why BuildLayout makes the same DPI test before
		/// it uses scaleFactor.
		/// </summary>
		protected override void ScaleControl(SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			using (Graphics graphics = this.CreateGraphics())
			{
				if ((graphics.DpiX != WIN_NORMAL_DPI)
					|| (graphics.DpiY != WIN_NORMAL_DPI))
				{
					base.ScaleControl(factor, specified);
					this.scaleFactor = factor;
				}
			}
		}

		public override void BuildLayout(string context)
		{
			base.BuildLayout(context);

			// Update descriptions
			this.lblSTO.Text = Properties.Resources.STO_Description + " :";
			this.lblSLS.Text = Properties.Resources.SLS_Description + " :";
			this.lblSS1.Text = Properties.Resources.SS1_Description + " :";
			this.lblMessage.Text = Properties.Resources.SAFETY_CONFIGURE_INFO;

			this.lblSTODescription.Text = Properties.Resources.STO_Definition;
			this.lblSLSDescription.Text = Properties.Resources.SLS_Definition;
			this.lblSSTDescription.Text = Properties.Resources.SS1_Definition;

			// Fetch the Firmware version and display version of drive
			if (CheckToContinueWithSafetyConfiguration())
			{
				// In case we want to Verify if the motor is running we can use the attribute but the res4sons for the same have no use resently.
				this.motorRunningAttr = this.statesManager.ExtraDataParameterManagerBrick.parameterManagerPort.GetAttribute("MDL#Environment|CFG#States|CFG#DeviceStates|PRM#MotorRunning|ATB#value");
				// Any motor-running change recomputes button enablement; the new value itself is
				// not read.
				this.motorRunningAttr.ValueChanged += new IAttributeValueChangedHandler(this.motorRunningAttr_ValueChanged);

				// Check if the injection is going on.
				this.currentInjectionAttr = this.statesManager.ExtraDataParameterManagerBrick.parameterManagerPort.GetAttribute("MDL#Environment|CFG#States|CFG#DeviceStates|PRM#CurrentInjection|ATB#value");
				this.currentInjectionAttr.ValueChanged += new IAttributeValueChangedHandler(this.currentInjectionAttr_ValueChanged);


				// Attach to the events... to keep separation of concerns.
				this.statesManager.ConnectinSateChange += new ConnectAttributeValueChangedHandler(this.statesManager_ConnectinSateChange);
				this.statesManager.SafetyPasswordSateChange += new SafetyPasswordStatusAttributeValueChangedHandler(this.statesManager_SafetyPasswordSateChange);
				this.statesManager.SafetySateChange += new SafetyStatusAttributeValueChangedHandler(this.statesManager_SafetySateChange);
				this.statesManager.SynchronizationSateChange += new SynchronizationAttributeValueChangedHandler(this.statesManager_SynchronizationSateChange);

				// Call the status functions...
				this.statesManager.InitializeSafeyStatus();
				// Statuses are initialised before InitializeButtonStates, which reads the
				// ConnectionStatus, SafetyPasswordStatus and SafetyStatus they set.
				this.statesManager.InitializeSafetyPassworsStatus();
				this.statesManager.InitializeConnectionStatus();

				// Link the information
				this.LinkInformationFromDeviceParameters(true);

				// Update the button state
				this.InitializeButtonStates();

				// Update LI Summary on start
				this.LoadLISummary();

				// Call once it is done.
				if (this.bIsScaled == false)
				{
					// if there is scaling, then shift the controls based on scale factor
					using (Graphics graphics = this.CreateGraphics())
					{
						if ((graphics.DpiX != WIN_NORMAL_DPI)
							|| (graphics.DpiY != WIN_NORMAL_DPI))
						{
							// Shift first, then resize. Shifting scales Left of each direct child
							// of safetyFunctionsGroupBox, and resizing changes Top, Width and
							// Height of four buttons nested in the inner group boxes.
							this.ShiftControlsByScaleFactor();
							this.ScaleSaftyButtons();
							this.bIsScaled = true;
						}
					}
				}	
			}
			
		}

		/// <summary>
		/// Returns false only when all three attributes exist and either the displayed and actual
		/// versions differ or the compatibility mode is not hex "0". In every other case, missing
		/// attributes included, it returns true. Each call also sets the visibility of the create
		/// and duplicate buttons.
		/// </summary>
		private bool CheckToContinueWithSafetyConfiguration()
		{
			bool retVal = true;
			this.firmwareVersionAttr = (IAttribute) this.statesManager.SystemDeviceBrick.ParametersManager.GetElement("MDL#Topology|CFG#System_Current|CFG#Drive_Current|PRM#Drive_Identification|ATB#Drive_Firmware Version");
			this.firmwareDispVersionAttr = (IAttribute) this.statesManager.SystemDeviceBrick.ParametersManager.GetElement("MDL#Topology|CFG#System_Current|CFG#Drive_Current|PRM#Drive_Identification|ATB#Drive_Displayed Version");
			this.incompatModeAttribute = this.statesManager.ExtraDataParameterManagerBrick.parameterManagerPort.GetAttribute("MDL#Environment|CFG#States|CFG#AdditionnalStates|CFG#CommunicationMode|PRM#CompatibilityMode|ATB#value");

			Trace.WriteLine("firmwareDispVersionAttr = " + this.firmwareDispVersionAttr?.AsString() + " : firmwareVersionAttr : " + this.firmwareVersionAttr?.AsString());

            // Example: displayed "V1.3IEXX" and actual "V1.5IEXX" are both in the first set, so
            // the buttons are hidden; because the two strings differ, the check below also fails
            // with a warning.
            if (this.fwListFirstSet.Contains(this.firmwareDispVersionAttr?.AsString()) && this.fwListFirstSet.Contains(this.firmwareVersionAttr?.AsString()))
            {
                // Hide the safety config buttons
                this.btnCreateConf.Visible = false;
                this.btnDuplicate.Visible = false;
            }
            else if (this.fwListSecondSet.Contains(this.firmwareDispVersionAttr?.AsString()) || this.fwListSecondSet.Contains(this.firmwareVersionAttr?.AsString()))
            {
                // Show the configure, duplicate and import buttons in same way...
                this.btnCreateConf.Visible = true;
                this.btnDuplicate.Visible = true;
                //else --> don't do anything, as it is already visible...
            }

			// There is a special check about the communication compatibility between V2.0 and V2.2, see bug#16267
			if ((firmwareDispVersionAttr != null) && (firmwareVersionAttr != null) && (incompatModeAttribute != null))
			{
				// An exact string comparison, so any difference between the displayed and actual
				// version stops the safety setup.
				if (!this.firmwareDispVersionAttr.AsString().Equals(this.firmwareVersionAttr.AsString()))
				{
					this.DisplayIncompatibleMessage(Properties.Resources.ImcompatibleDriveMessage1, this.firmwareDispVersionAttr.AsString(), this.firmwareVersionAttr.AsString());
					retVal = false;
				}
				else if (!this.incompatModeAttribute.AsHexString().Equals("0"))
				{
					// Empty strings fill the message's format slots, because here the versions
					// match and only the mode is at fault.
					this.DisplayIncompatibleMessage(Properties.Resources.ImcompatibleDriveMessage1, string.Empty, string.Empty);
					retVal = false;
				}
			}

			return retVal;

		}

		/// <summary>
		/// Shows a one-button information dialog with the formatted message, then disables the
		/// configuration group, the password group and the import button. The import button gets
		/// its own Enabled set to false, so it stays disabled even if its group is enabled again.
		/// </summary>
		private void DisplayIncompatibleMessage(string imcompatibleDriveMessage1, string firmwareDisplayed, string firmwareVersion)
		{
			MsgConf msgConf = new MsgConf();
			msgConf.title = "Incompatibility Warning";
			msgConf.iconType = MsgIco.MSG_INFORMATION;
			msgConf.buttonsList = MsgStyle.MSG_OK;
			
			List<string> mList = new List<string>();
			// string.Format puts the displayed version and the actual version into the message's
			// placeholders, in that order.
			mList.Add(string.Format(imcompatibleDriveMessage1, firmwareDisplayed, firmwareVersion));

			this.statesManager.SystemDeviceBrick.functionManager.DisplayMessageDialogBox(msgConf, mList);

			this.grpSafetyConf.Enabled = false;
			this.grpSafetyPassword.Enabled = false;
			this.btnImport.Enabled = false;
		}

		/// <summary>
		/// Top and Height use the height factor and Width uses the width factor, each rounded with
		/// Math.Round, which rounds halves to even. For example, at factor 1.25, Top 40 becomes 50
		/// and Width 90 gives 112.5, which becomes 112. Left is not changed here.
		/// </summary>
		private void ScaleSaftyButtons()
		{
			this.btnConfigure.Top = (int) Math.Round(this.btnConfigure.Top * this.scaleFactor.Height);
			this.btnConfigure.Width = (int)Math.Round(this.btnConfigure.Width * this.scaleFactor.Width);
			this.btnConfigure.Height = (int)Math.Round(this.btnConfigure.Height * this.scaleFactor.Height);

			this.btnModifyPassword.Top = (int)Math.Round(this.btnModifyPassword.Top * this.scaleFactor.Height);
			this.btnModifyPassword.Width = (int)Math.Round(this.btnModifyPassword.Width * this.scaleFactor.Width);
			this.btnModifyPassword.Height = (int)Math.Round(this.btnModifyPassword.Height * this.scaleFactor.Height);

			this.btnResetPassword.Top = (int)Math.Round(this.btnResetPassword.Top * this.scaleFactor.Height);
			this.btnResetPassword.Width = (int)Math.Round(this.btnResetPassword.Width * this.scaleFactor.Width);
			this.btnResetPassword.Height = (int)Math.Round(this.btnResetPassword.Height * this.scaleFactor.Height);

			this.btnResetSafety.Top = (int)Math.Round(this.btnResetSafety.Top * this.scaleFactor.Height);
			this.btnResetSafety.Width = (int)Math.Round(this.btnResetSafety.Width * this.scaleFactor.Width);
			this.btnResetSafety.Height = (int)Math.Round(this.btnResetSafety.Height * this.scaleFactor.Height);
		}

		/// <summary>
		/// Only direct children are moved. Buttons inside grpSafetyConf and grpSafetyPassword move
		/// with their group box; for example, a group at Left 200 with factor 1.5 moves to 300.
		/// </summary>
		private void ShiftControlsByScaleFactor()
		{
			foreach (Control item in this.safetyFunctionsGroupBox.Controls)
			{
				item.Left = (int)Math.Round(item.Left * this.scaleFactor.Width);
			}
		}

		/// <summary>
		/// First sets a baseline with only Configure enabled, then enables buttons from the flags.
		/// Disconnected gives Configure only; connected adds Create and Duplicate; the password
		/// flag adds both password buttons; the safety flag adds Reset Safety. The import button is
		/// not touched here.
		/// </summary>
		protected void InitializeButtonStates()
		{
			this.btnConfigure.Enabled = true;

			this.btnModifyPassword.Enabled = false;
			this.btnResetPassword.Enabled = false;

			this.btnResetSafety.Enabled = false;

			this.btnCreateConf.Enabled = false;
			this.btnDuplicate.Enabled = false;

			if (this.statesManager.ConnectionStatus == true)
			{
				this.btnCreateConf.Enabled = true;
				this.btnDuplicate.Enabled = true;

				if (this.statesManager.SafetyPasswordStatus == true)
				{
					this.btnResetPassword.Enabled = true;
					this.btnModifyPassword.Enabled = true; 
				}

				if (this.statesManager.SafetyStatus == true)
				{
					this.btnResetSafety.Enabled = true;
				}

			} 
		}

		/// <summary>
		/// Import is enabled only when connected and the displayed firmware is in the third list. A
		/// null attribute gives a null string, which the list does not contain, so the button is
		/// disabled.
		/// </summary>
		protected void InitializeImportButtonState()
		{
			if (this.statesManager.ConnectionStatus == true)
			{
                if (this.fwListThirdSet.Contains(this.firmwareDispVersionAttr?.AsString()))
                {
                    this.btnImport.Enabled = true;
                }
                else
                {
                    this.btnImport.Enabled = false;
                }
			}
			else
			{
				this.btnImport.Enabled = false;
			}
		}

		/// <summary>
		/// Recomputes enablement on every injection change; the attribute value is not read.
		/// </summary>
		private void currentInjectionAttr_ValueChanged(object sender, IAttribute attribute)
		{
			this.InitializeButtonStates();
		}

		private void motorRunningAttr_ValueChanged(object sender, IAttribute attribute)
		{
			this.InitializeButtonStates();
		}

		/// <summary>
		/// A connection change also repaints the summary, because the assignment values it shows
		/// come from the device.
		/// </summary>
		private void statesManager_ConnectinSateChange(object sender, ConnectionStateArg e)
		{
			this.InitializeButtonStates();

			// Update LI Summary
			this.UpdateLIOnConfigureSetSafety();
		}

		private void statesManager_SafetySateChange(object sender, SafetyStateArg e)
		{
			this.InitializeButtonStates();
		}

		private void statesManager_SafetyPasswordSateChange(object sender, SafetyPasswordStateArg e)
		{
			this.InitializeButtonStates();
		}

		/// <summary>
		/// Runs the firmware check again, which may show the dialog again and change button
		/// visibility. Buttons are refreshed only when the check passes; otherwise they keep the
		/// disabled groups left by DisplayIncompatibleMessage.
		/// </summary>
		private void statesManager_SynchronizationSateChange(object sender, SynchronizationStateArg e)
		{
			if (this.CheckToContinueWithSafetyConfiguration())
			{
				this.InitializeButtonStates();

				this.InitializeImportButtonState();
			}
		}

		/// <summary>
		/// Links are removed first, in every case. Handlers are detached only when BuildLayout
		/// attached them. Removing a new delegate instance works because delegates compare equal by
		/// target and method.
		/// </summary>
		public override void Unload()
		{
			// Remove anything
			this.LinkInformationFromDeviceParameters(false);
			if (this.motorRunningAttr != null)
			{
				this.motorRunningAttr.ValueChanged -= new IAttributeValueChangedHandler(this.motorRunningAttr_ValueChanged);
				this.currentInjectionAttr.ValueChanged -= new IAttributeValueChangedHandler(this.currentInjectionAttr_ValueChanged);
				this.statesManager.ConnectinSateChange -= new ConnectAttributeValueChangedHandler(this.statesManager_ConnectinSateChange);
				this.statesManager.SafetyPasswordSateChange -= new SafetyPasswordStatusAttributeValueChangedHandler(this.statesManager_SafetyPasswordSateChange);
				this.statesManager.SafetySateChange -= new SafetyStatusAttributeValueChangedHandler(this.statesManager_SafetySateChange);
				this.statesManager.SynchronizationSateChange -= new SynchronizationAttributeValueChangedHandler(this.statesManager_SynchronizationSateChange);
			}
			base.Unload();
		}

		/// <summary>
		/// true registers each control against its parameter path, and false removes the same set.
		/// NotificationLinkedDataHasChanged matches on these same control instances, so a control
		/// added here needs a branch there too.
		/// </summary>
		protected virtual void LinkInformationFromDeviceParameters(bool linkSate)
		{
			if (linkSate)
			{
				base.Linker.RegisterLink(this.txtDate, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#DateTime");
				base.Linker.RegisterLink(this.txtDeviceType, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#DeviceType");
				base.Linker.RegisterLink(this.txtDeviceReference, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#DeviceReference");
				base.Linker.RegisterLink(this.txtDeviceSerialNumber, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#DeviceSerialNumber");
				base.Linker.RegisterLink(this.txtMachineName, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#MachineName");
				base.Linker.RegisterLink(this.txtCompanyName, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#CompanyName");
				base.Linker.RegisterLink(this.txtEndUserName, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#EndUserName");
				base.Linker.RegisterLink(this.txtComments, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#SafetyInformation|PRM#SafetyInformationPrm|ATB#FreeComments");

				base.Linker.RegisterLink(this.lblSTOVal, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#STOA|ATB#Value");
				base.Linker.RegisterLink(this.lblSLSVal, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#SLSA|ATB#Value");
				base.Linker.RegisterLink(this.lblSS1Val, "ATV32#DEV#Drive#DeviceModule.CD.ParameterModel|MDL#DeviceParameters|CFG#RAM|PRM#SS1A|ATB#Value");
			}
			else
			{
				base.Linker.UnRegisterLink(this.txtDate);
				base.Linker.UnRegisterLink(this.txtDeviceType);
				base.Linker.UnRegisterLink(this.txtDeviceReference);
				base.Linker.UnRegisterLink(this.txtDeviceSerialNumber);
				base.Linker.UnRegisterLink(this.txtMachineName);
				base.Linker.UnRegisterLink(this.txtCompanyName);
				base.Linker.UnRegisterLink(this.txtEndUserName);
				base.Linker.UnRegisterLink(this.txtComments);

				base.Linker.UnRegisterLink(this.lblSTOVal);
				base.Linker.UnRegisterLink(this.lblSLSVal);
				base.Linker.UnRegisterLink(this.lblSS1Val);
			}
		}

		/// <summary>
		/// Matches on the exact runtime type, so a subclass of PSLabel or PSTextBox falls through.
		/// The labels take their text from the StatesManager attributes rather than newValue; the
		/// text boxes show newValue.ToString().
		/// </summary>
		public override void NotificationLinkedDataHasChanged(object objectId, object newValue)
		{
			if (objectId.GetType() == typeof(PSLabel))
			{
				PSLabel label = objectId as PSLabel;
				if (label == this.lblSTOVal)
				{
					this.lblSTOVal.Text = this.statesManager.STOAValAttr.AsDisplayedValue();
					Trace.WriteLine("Safety :: Change the stoa state ::" + this.statesManager.STOAValAttr.AsDisplayedValue() + "called from :" + objectId.GetType().ToString());
				}
				else if (label == this.lblSLSVal)
				{
					this.lblSLSVal.Text = this.statesManager.SLSAValAttr.AsDisplayedValue();
					Trace.WriteLine("Safety ::Change the slsa state ::" + this.statesManager.SLSAValAttr.AsDisplayedValue() + "called from :" + objectId.GetType().ToString());
				}
				else if (label == this.lblSS1Val)
				{
					this.lblSS1Val.Text = this.statesManager.SS1AValAttr.AsDisplayedValue();
					Trace.WriteLine("Safety ::Change the ss1a state ::" + this.statesManager.SS1AValAttr.AsDisplayedValue() + "called from :" + objectId.GetType().ToString());
				}
			}
			else if (objectId.GetType() == typeof(PSTextBox))
			{
				PSTextBox textBox = objectId as PSTextBox;
				if (textBox == this.txtDate)
				{
					this.txtDate.Text = newValue.ToString();
				}
				else if (textBox == this.txtDeviceType)
				{
					this.txtDeviceType.Text = newValue.ToString();
				}
				else if (textBox == this.txtDeviceReference)
				{
					this.txtDeviceReference.Text = newValue.ToString();
				}
				else if (textBox == this.txtDeviceSerialNumber)
				{
					this.txtDeviceSerialNumber.Text = newValue.ToString();
				}
				else if (textBox == this.txtMachineName)
				{
					this.txtMachineName.Text = newValue.ToString();
				}
				else if (textBox == this.txtCompanyName)
				{
					this.txtCompanyName.Text = newValue.ToString();
				}
				else if (textBox == this.txtEndUserName)
				{
					this.txtEndUserName.Text = newValue.ToString();
				}
				else if (textBox == this.txtComments)
				{
					this.txtComments.Text = newValue.ToString();
				}
			}
		}

		/// <summary>
		/// Senders that are not Buttons do nothing. The panel's own Click is also wired to this
		/// handler and is ignored here.
		/// </summary>
		private void OnButtonClick(object sender, System.EventArgs e)
		{
			if (sender != null)
			{
				if (sender is Button)
				{
					// Handed to the worker thread, so that a later click does not change the button
					// that this run's service receives and its result applies to.
					this.button = sender as Button;
					if (this.button != null)
					{
						this.button.Enabled = false;
					}

					// disable specified
					this.btnConfigure.Enabled = false;
					// Only these four are disabled for every click; any other button is disabled
					// only when it is the one clicked.
					this.btnModifyPassword.Enabled = false;
					this.btnResetPassword.Enabled = false;
					this.btnResetSafety.Enabled = false;
                  

					// Launch the services with the input parameter
					Button clicked = this.button;
					// The lambda captures the local copy, so each thread works with the button of
					// its own click even if the field changes.
					Thread startThr = new Thread(() => this.LaunhSafetyServices(clicked));
					startThr.Start();
				}
			}
		}

		/// <summary>
		/// Runs on the thread started by OnButtonClick, and applies the result on the panel's thread.
		/// An int result maps 0 to false and any other value to true. Anything else, null included,
		/// is cast to bool, and if that cast fails, the buttons are refreshed with no LI update.
		/// </summary>
		private void LaunhSafetyServices(Button button)
		{
			// Launch the services with the input parameter
			if (kernel.ServicesManager.SynchronousServiceRegistered("SafetyServicesManager"))
			{
				// The service receives the StatesManager and the clicked button, and the first
				// element of its returned array carries the result.
				var resultEx = kernel.ServicesManager.ExecuteInternalService("SafetyServicesManager", new object[] { this.statesManager, button });

				// The controls are changed on the panel's own thread.
				this.Invoke(new MethodInvoker(delegate
				{
					bool sucess;
					try
					{
						// Example: 0 gives false and 5 gives true.
						if (resultEx != null && resultEx[0] is int)
						{
							if (((int)resultEx[0]) == 0) sucess = false;
							else sucess = true;
						}
						else
						{
							sucess = (bool)resultEx[0];
						}
					}
					catch (Exception exception) when (exception is InvalidCastException || exception is NullReferenceException)
					{
						// After a failed cast, the import button is still enabled again, just as
						// on the normal path.
						this.InitializeButtonStates();
						if (button.Name.Equals("btnImport"))
						{
							button.Enabled = true;
						}
						return;
					}

					// refresh the status...
					this.InitializeButtonStates();

					// After a successful reset the button stays disabled even if the password flag
					// would enable it; after a failure it is enabled again.
					if (button.Name.Equals("btnResetPassword") & sucess)
					{
						button.Enabled = false;
					}
					else if (button.Name.Equals("btnResetPassword") && (!sucess))
					{
						// ResetPassword was failed, this means that the LI setting was not succeeded. fou such case, we enable the Rest password button. 
						button.Enabled = true;
					}

					// Only a successful safety reset returns the summary to its default texts and
					// colour.
					if (button.Name.Equals("btnResetSafety") & sucess)
					{
						// Update the LI Sumary
						this.UpdateLIOnReSetSafety();
					}

					// Configure and Duplicate repaint the summary from the device values whether
					// or not the service succeeded.
					if (button.Name.Equals("btnConfigure") || button.Name.Equals("btnDuplicate"))
					{
						// Update the LI Sumary
						this.UpdateLIOnConfigureSetSafety();
					}

					// InitializeButtonStates does not manage the import button, so it is enabled
					// again here after every run.
					if (button.Name.Equals("btnImport"))
					{
						button.Enabled = true;
					}
				}));
			}
		}

		protected void UpdateLIOnReSetSafety()
		{
			this.ResetBackClor();
		}

		/// <summary>
		/// Restores the default texts and colour. This must run before UpdateLI, which appends to
		/// the current text; without it, repeated updates would give "LI3: STO: STO".
		/// </summary>
		private void ResetBackClor()
		{
			this.txtLI1.Text = "LI1";
			this.txtLI2.Text = "LI2";
			this.txtLI3.Text = "LI3";
			this.txtLI4.Text = "LI4";
			this.txtLI5.Text = "LI5";
			this.txtLI6.Text = "LI6";
			this.txtPWR.Text = "STO";
			this.txtLO1.Text = "LO1";

			/// Before setting the backcolor, have a defaulr color
			Color DefaultClor = Color.FromArgb(135, 210, 0);
			this.txtPWR.BackColor = DefaultClor;
			this.txtLO1.BackColor = DefaultClor;
			this.txtLI6.BackColor = DefaultClor;
			this.txtLI5.BackColor = DefaultClor;
			this.txtLI4.BackColor = DefaultClor;
			this.txtLI3.BackColor = DefaultClor;
			this.txtLI2.BackColor = DefaultClor;
			this.txtLI1.BackColor = DefaultClor;
		}

		/// <summary>
		/// Example: STO "L34", SLS "NO" and SS1 "L56" give "LI3: STO" and "LI4: STO" in green,
		/// "LI5: SS1" and "LI6: SS1" in green, with the rest at default. Two functions on the same
		/// inputs stack, so STO and SLS both "L34" give "LI3: STO: SLS".
		/// </summary>
		protected virtual void UpdateLIOnConfigureSetSafety()
		{
			/// First Reset the backcolor 
			this.ResetBackClor();

			string stoa = this.statesManager.STOAValAttr.AsDisplayedValue();
			string slsa = this.statesManager.SLSAValAttr.AsDisplayedValue();
			string ss1a = this.statesManager.SS1AValAttr.AsDisplayedValue();

			this.UpdateLI(stoa, "STO");
			this.UpdateLI(slsa, "SLS");
			this.UpdateLI(ss1a, "SS1");
		}

		private void LoadLISummary()
		{
			// Runs at start of BuildLayout's successful path to show the current assignments.
			this.UpdateLIOnConfigureSetSafety();
		}
		
		/// <summary>
		/// Maps a displayed assignment value to the boxes it marks. "L34" marks LI3 and LI4, "L56"
		/// marks LI5 and LI6, "L3PW" marks LI3 and the STO box, and "PWRM" marks only the STO box.
		/// "1" marks LO1 only with type "GDL". "NO" and any other value leave every box unchanged.
		/// </summary>
		protected void UpdateLI(string value, string type)
		{
			// Only when there is a value, color it green.
			if (!value.Equals("NO"))
			{
				if (value.Equals("L34"))
				{
					txtLI3.BackColor = Color.Green;
					txtLI4.BackColor = Color.Green;

					this.txtLI3.Text = this.txtLI3.Text + ": " + type;
					this.txtLI4.Text = this.txtLI4.Text + ": " + type;
				}
				else if (value.Equals("L56"))
				{
					
					txtLI5.BackColor = Color.Green;
					txtLI6.BackColor = Color.Green;

					this.txtLI5.Text = this.txtLI5.Text + ": " + type;
					this.txtLI6.Text = this.txtLI6.Text + ": " + type;
				}
				else if (value.Equals("L3PW"))
				{
					txtLI3.BackColor = Color.Green;
					txtPWR.BackColor = Color.Green;

					this.txtLI3.Text = this.txtLI3.Text + ": " + type;
					this.txtPWR.Text = this.txtPWR.Text + ": " + type;
				}
				else if (value.Equals("PWRM"))
				{
					txtPWR.BackColor = Color.Green;

					this.txtPWR.Text = this.txtPWR.Text + ": " + type;
				}
				else if ((value.Equals("1")) && (type == "GDL"))
				{
					txtLO1.BackColor = Color.Green;

					this.txtLO1.Text = this.txtLO1.Text + ": " + type;
				}
			}
		}

		private void txtLI4_TextChanged(object sender, EventArgs e)
		{
			
		}

		private void safetyFunctionsGroupBox_Enter(object sender, EventArgs e)
		{

		}
	}
}
