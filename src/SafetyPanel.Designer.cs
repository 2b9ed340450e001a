namespace SafetyPanel
{
	using GUILibrary.Controls.WindowsForms;
	using GUILibraryInterfaces.Common.PropertyModel;
	using PSSafetyMockUp.Controls;

	partial class SafetyPanel
	{
		protected System.Windows.Forms.GroupBox groupBox1;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		protected System.Windows.Forms.Panel MainSafetyPanel;
		protected System.Windows.Forms.SplitContainer safetySplitContainer;
		protected System.Windows.Forms.GroupBox InformationGroupBox;
		protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		protected System.Windows.Forms.Label lblComments;
		protected System.Windows.Forms.Label lblEndUserName;
		protected System.Windows.Forms.Label lblCompanyName;
		protected System.Windows.Forms.Label lblMachineName;
		protected System.Windows.Forms.Label lblDeviceSerialNum;
		protected System.Windows.Forms.Label lblDeviceReference;
		protected System.Windows.Forms.Label lblDeviceType;
		protected System.Windows.Forms.Label lblDate;
		protected PSTextBox txtDate;
		protected PSTextBox txtDeviceType;
		protected PSTextBox txtDeviceReference;
		protected PSTextBox txtDeviceSerialNumber;
		protected PSTextBox txtMachineName;
		protected PSTextBox txtCompanyName;
		protected PSTextBox txtEndUserName;
		protected PSTextBox txtComments;
		protected System.Windows.Forms.GroupBox LISummaryGroupBox;
		protected PSTextBox txtLI1;
		protected PSTextBox txtLI2;
		protected PSTextBox txtLI3;
		protected PSTextBox txtLI4;
		protected PSTextBox txtLI5;
		protected PSTextBox txtLI6;
		protected PSTextBox txtPWR;
		protected System.Windows.Forms.PictureBox pictureBox1;
		protected System.Windows.Forms.GroupBox safetyFunctionsGroupBox;
		protected System.Windows.Forms.Label lblMessage;
		protected ThumbNail btnConfigure;
		protected ThumbNail btnModifyPassword;
		protected ThumbNail btnResetPassword;
		protected ThumbNail btnResetSafety;
		protected System.Windows.Forms.Label lblSTO;
		protected PSLabel lblSS1Val;
		protected PSLabel lblSLSVal;
		protected PSLabel lblSTOVal;
		protected System.Windows.Forms.PictureBox SSTPictureBox;
		protected System.Windows.Forms.Label lblSSTDescription;
		protected System.Windows.Forms.Label lblSS1;
		protected System.Windows.Forms.PictureBox SLSPictureBox;
		protected System.Windows.Forms.Label lblSLSDescription;
		protected System.Windows.Forms.Label lblSLS;
		protected System.Windows.Forms.PictureBox STOPictureBox;
		protected System.Windows.Forms.Label lblSTODescription;
		protected ThumbNail btnDuplicate;
		protected ThumbNail btnCreateConf;
		protected System.Windows.Forms.GroupBox grpSafetyConf;
		protected System.Windows.Forms.GroupBox grpSafetyPassword;
		protected System.Windows.Forms.Label lblFreqSS1InBase;
		protected System.Windows.Forms.Label lblTimeSS1InBase;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label lblTimeSLS;
		protected System.Windows.Forms.Label lblFrequencySLS;
		protected System.Windows.Forms.Label lblErrandStop1SLS;
		protected System.Windows.Forms.Label lblActualFreqSLS;
		public System.Windows.Forms.Label label5;
		protected System.Windows.Forms.Label label6;
		protected System.Windows.Forms.Label label7;
		protected System.Windows.Forms.Label label8;
		protected PSTextBox txtLO1;
		protected ThumbNail btnImport;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer support: builds the panel layout.
		/// </summary>
		protected void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SafetyPanel));
			this.safetySplitContainer = new System.Windows.Forms.SplitContainer();
			this.InformationGroupBox = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.lblComments = new System.Windows.Forms.Label();
			this.lblEndUserName = new System.Windows.Forms.Label();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.lblMachineName = new System.Windows.Forms.Label();
			this.lblDeviceSerialNum = new System.Windows.Forms.Label();
			this.lblDeviceReference = new System.Windows.Forms.Label();
			this.lblDeviceType = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.txtDate = new PSTextBox();
			this.txtDeviceType = new PSTextBox();
			this.txtDeviceReference = new PSTextBox();
			this.txtDeviceSerialNumber = new PSTextBox();
			this.txtMachineName = new PSTextBox();
			this.txtCompanyName = new PSTextBox();
			this.txtEndUserName = new PSTextBox();
			this.txtComments = new PSTextBox();
			this.LISummaryGroupBox = new System.Windows.Forms.GroupBox();
			this.txtLO1 = new PSTextBox();
			this.txtLI1 = new PSTextBox();
			this.txtLI2 = new PSTextBox();
			this.txtLI3 = new PSTextBox();
			this.txtLI4 = new PSTextBox();
			this.txtLI5 = new PSTextBox();
			this.txtLI6 = new PSTextBox();
			this.txtPWR = new PSTextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.safetyFunctionsGroupBox = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblFreqSS1InBase = new System.Windows.Forms.Label();
			this.lblTimeSS1InBase = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblTimeSLS = new System.Windows.Forms.Label();
			this.lblFrequencySLS = new System.Windows.Forms.Label();
			this.lblErrandStop1SLS = new System.Windows.Forms.Label();
			this.grpSafetyPassword = new System.Windows.Forms.GroupBox();
			this.btnModifyPassword = new ThumbNail();
			this.btnResetPassword = new ThumbNail();
			this.lblSS1Val = new PSLabel();
			this.lblSLSVal = new PSLabel();
			this.lblSTOVal = new PSLabel();
			this.lblMessage = new System.Windows.Forms.Label();
			this.SSTPictureBox = new System.Windows.Forms.PictureBox();
			this.lblSSTDescription = new System.Windows.Forms.Label();
			this.SLSPictureBox = new System.Windows.Forms.PictureBox();
			this.lblSLSDescription = new System.Windows.Forms.Label();
			this.STOPictureBox = new System.Windows.Forms.PictureBox();
			this.lblSTODescription = new System.Windows.Forms.Label();
			this.lblSTO = new System.Windows.Forms.Label();
			this.lblSLS = new System.Windows.Forms.Label();
			this.lblSS1 = new System.Windows.Forms.Label();
			this.grpSafetyConf = new System.Windows.Forms.GroupBox();
			this.btnImport = new ThumbNail();
			this.btnDuplicate = new ThumbNail();
			this.btnCreateConf = new ThumbNail();
			this.btnConfigure = new ThumbNail();
			this.btnResetSafety = new ThumbNail();
			this.lblActualFreqSLS = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.MainSafetyPanel = new System.Windows.Forms.Panel();
			this.safetySplitContainer.Panel1.SuspendLayout();
			this.safetySplitContainer.Panel2.SuspendLayout();
			this.safetySplitContainer.SuspendLayout();
			this.InformationGroupBox.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.LISummaryGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.safetyFunctionsGroupBox.SuspendLayout();
			this.grpSafetyPassword.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SSTPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SLSPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.STOPictureBox)).BeginInit();
			this.grpSafetyConf.SuspendLayout();
			this.MainSafetyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// safetySplitContainer
			// 
			resources.ApplyResources(this.safetySplitContainer, "safetySplitContainer");
			this.safetySplitContainer.Name = "safetySplitContainer";
			// 
			// safetySplitContainer.Panel1
			// 
			resources.ApplyResources(this.safetySplitContainer.Panel1, "safetySplitContainer.Panel1");
			this.safetySplitContainer.Panel1.Controls.Add(this.InformationGroupBox);
			this.safetySplitContainer.Panel1.Controls.Add(this.LISummaryGroupBox);
			// 
			// safetySplitContainer.Panel2
			// 
			resources.ApplyResources(this.safetySplitContainer.Panel2, "safetySplitContainer.Panel2");
			this.safetySplitContainer.Panel2.Controls.Add(this.safetyFunctionsGroupBox);
			// 
			// InformationGroupBox
			// 
			resources.ApplyResources(this.InformationGroupBox, "InformationGroupBox");
			this.InformationGroupBox.Controls.Add(this.tableLayoutPanel3);
			this.InformationGroupBox.Name = "InformationGroupBox";
			this.InformationGroupBox.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.lblComments, 0, 7);
			this.tableLayoutPanel3.Controls.Add(this.lblEndUserName, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.lblCompanyName, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.lblMachineName, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.lblDeviceSerialNum, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.lblDeviceReference, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.lblDeviceType, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.lblDate, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtDate, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.txtDeviceType, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.txtDeviceReference, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.txtDeviceSerialNumber, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.txtMachineName, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.txtCompanyName, 1, 5);
			this.tableLayoutPanel3.Controls.Add(this.txtEndUserName, 1, 6);
			this.tableLayoutPanel3.Controls.Add(this.txtComments, 1, 7);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// lblComments
			// 
			resources.ApplyResources(this.lblComments, "lblComments");
			this.lblComments.Name = "lblComments";
			// 
			// lblEndUserName
			// 
			resources.ApplyResources(this.lblEndUserName, "lblEndUserName");
			this.lblEndUserName.Name = "lblEndUserName";
			// 
			// lblCompanyName
			// 
			resources.ApplyResources(this.lblCompanyName, "lblCompanyName");
			this.lblCompanyName.Name = "lblCompanyName";
			// 
			// lblMachineName
			// 
			resources.ApplyResources(this.lblMachineName, "lblMachineName");
			this.lblMachineName.Name = "lblMachineName";
			// 
			// lblDeviceSerialNum
			// 
			resources.ApplyResources(this.lblDeviceSerialNum, "lblDeviceSerialNum");
			this.lblDeviceSerialNum.Name = "lblDeviceSerialNum";
			// 
			// lblDeviceReference
			// 
			resources.ApplyResources(this.lblDeviceReference, "lblDeviceReference");
			this.lblDeviceReference.Name = "lblDeviceReference";
			// 
			// lblDeviceType
			// 
			resources.ApplyResources(this.lblDeviceType, "lblDeviceType");
			this.lblDeviceType.Name = "lblDeviceType";
			// 
			// lblDate
			// 
			resources.ApplyResources(this.lblDate, "lblDate");
			this.lblDate.Name = "lblDate";
			// 
			// txtDate
			// 
			resources.ApplyResources(this.txtDate, "txtDate");
			this.txtDate.Name = "txtDate";
			this.txtDate.PropertyObjectType = null;
			this.txtDate.PSText.AttributeName = "";
			this.txtDate.PSText.AttributeType = "";
			this.txtDate.PSText.Operation = OperationValue.None;
			this.txtDate.ReadOnly = true;
			// 
			// txtDeviceType
			// 
			resources.ApplyResources(this.txtDeviceType, "txtDeviceType");
			this.txtDeviceType.Name = "txtDeviceType";
			this.txtDeviceType.PropertyObjectType = null;
			this.txtDeviceType.PSText.AttributeName = "";
			this.txtDeviceType.PSText.AttributeType = "";
			this.txtDeviceType.PSText.Operation = OperationValue.None;
			this.txtDeviceType.ReadOnly = true;
			// 
			// txtDeviceReference
			// 
			resources.ApplyResources(this.txtDeviceReference, "txtDeviceReference");
			this.txtDeviceReference.Name = "txtDeviceReference";
			this.txtDeviceReference.PropertyObjectType = null;
			this.txtDeviceReference.PSText.AttributeName = "";
			this.txtDeviceReference.PSText.AttributeType = "";
			this.txtDeviceReference.PSText.Operation = OperationValue.None;
			this.txtDeviceReference.ReadOnly = true;
			// 
			// txtDeviceSerialNumber
			// 
			resources.ApplyResources(this.txtDeviceSerialNumber, "txtDeviceSerialNumber");
			this.txtDeviceSerialNumber.Name = "txtDeviceSerialNumber";
			this.txtDeviceSerialNumber.PropertyObjectType = null;
			this.txtDeviceSerialNumber.PSText.AttributeName = "";
			this.txtDeviceSerialNumber.PSText.AttributeType = "";
			this.txtDeviceSerialNumber.PSText.Operation = OperationValue.None;
			this.txtDeviceSerialNumber.ReadOnly = true;
			// 
			// txtMachineName
			// 
			resources.ApplyResources(this.txtMachineName, "txtMachineName");
			this.txtMachineName.Name = "txtMachineName";
			this.txtMachineName.PropertyObjectType = null;
			this.txtMachineName.PSText.AttributeName = "";
			this.txtMachineName.PSText.AttributeType = "";
			this.txtMachineName.PSText.Operation = OperationValue.None;
			this.txtMachineName.ReadOnly = true;
			// 
			// txtCompanyName
			// 
			resources.ApplyResources(this.txtCompanyName, "txtCompanyName");
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.PropertyObjectType = null;
			this.txtCompanyName.PSText.AttributeName = "";
			this.txtCompanyName.PSText.AttributeType = "";
			this.txtCompanyName.PSText.Operation = OperationValue.None;
			this.txtCompanyName.ReadOnly = true;
			// 
			// txtEndUserName
			// 
			resources.ApplyResources(this.txtEndUserName, "txtEndUserName");
			this.txtEndUserName.Name = "txtEndUserName";
			this.txtEndUserName.PropertyObjectType = null;
			this.txtEndUserName.PSText.AttributeName = "";
			this.txtEndUserName.PSText.AttributeType = "";
			this.txtEndUserName.PSText.Operation = OperationValue.None;
			this.txtEndUserName.ReadOnly = true;
			// 
			// txtComments
			// 
			resources.ApplyResources(this.txtComments, "txtComments");
			this.txtComments.Name = "txtComments";
			this.txtComments.PropertyObjectType = null;
			this.txtComments.PSText.AttributeName = "";
			this.txtComments.PSText.AttributeType = "";
			this.txtComments.PSText.Operation = OperationValue.None;
			this.txtComments.ReadOnly = true;
			// 
			// LISummaryGroupBox
			// 
			resources.ApplyResources(this.LISummaryGroupBox, "LISummaryGroupBox");
			this.LISummaryGroupBox.Controls.Add(this.txtLO1);
			this.LISummaryGroupBox.Controls.Add(this.txtLI1);
			this.LISummaryGroupBox.Controls.Add(this.txtLI2);
			this.LISummaryGroupBox.Controls.Add(this.txtLI3);
			this.LISummaryGroupBox.Controls.Add(this.txtLI4);
			this.LISummaryGroupBox.Controls.Add(this.txtLI5);
			this.LISummaryGroupBox.Controls.Add(this.txtLI6);
			this.LISummaryGroupBox.Controls.Add(this.txtPWR);
			this.LISummaryGroupBox.Controls.Add(this.pictureBox1);
			this.LISummaryGroupBox.Name = "LISummaryGroupBox";
			this.LISummaryGroupBox.TabStop = false;
			// 
			// txtLO1
			// 
			resources.ApplyResources(this.txtLO1, "txtLO1");
			this.txtLO1.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLO1.Name = "txtLO1";
			this.txtLO1.PropertyObjectType = null;
			this.txtLO1.PSText.AttributeName = "";
			this.txtLO1.PSText.AttributeType = "";
			this.txtLO1.PSText.Operation = OperationValue.None;
			this.txtLO1.ReadOnly = true;
			this.txtLO1.TabStop = false;
			// 
			// txtLI1
			// 
			resources.ApplyResources(this.txtLI1, "txtLI1");
			this.txtLI1.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLI1.Name = "txtLI1";
			this.txtLI1.PropertyObjectType = null;
			this.txtLI1.PSText.AttributeName = "";
			this.txtLI1.PSText.AttributeType = "";
			this.txtLI1.PSText.Operation = OperationValue.None;
			this.txtLI1.ReadOnly = true;
			this.txtLI1.TabStop = false;
			// 
			// txtLI2
			// 
			resources.ApplyResources(this.txtLI2, "txtLI2");
			this.txtLI2.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLI2.Name = "txtLI2";
			this.txtLI2.PropertyObjectType = null;
			this.txtLI2.PSText.AttributeName = "";
			this.txtLI2.PSText.AttributeType = "";
			this.txtLI2.PSText.Operation = OperationValue.None;
			this.txtLI2.ReadOnly = true;
			this.txtLI2.TabStop = false;
			// 
			// txtLI3
			// 
			resources.ApplyResources(this.txtLI3, "txtLI3");
			this.txtLI3.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLI3.Name = "txtLI3";
			this.txtLI3.PropertyObjectType = null;
			this.txtLI3.PSText.AttributeName = "";
			this.txtLI3.PSText.AttributeType = "";
			this.txtLI3.PSText.Operation = OperationValue.None;
			this.txtLI3.ReadOnly = true;
			this.txtLI3.TabStop = false;
			// 
			// txtLI4
			// 
			resources.ApplyResources(this.txtLI4, "txtLI4");
			this.txtLI4.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLI4.Name = "txtLI4";
			this.txtLI4.PropertyObjectType = null;
			this.txtLI4.PSText.AttributeName = "";
			this.txtLI4.PSText.AttributeType = "";
			this.txtLI4.PSText.Operation = OperationValue.None;
			this.txtLI4.ReadOnly = true;
			this.txtLI4.TabStop = false;
			this.txtLI4.TextChanged += new System.EventHandler(this.txtLI4_TextChanged);
			// 
			// txtLI5
			// 
			resources.ApplyResources(this.txtLI5, "txtLI5");
			this.txtLI5.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLI5.Name = "txtLI5";
			this.txtLI5.PropertyObjectType = null;
			this.txtLI5.PSText.AttributeName = "";
			this.txtLI5.PSText.AttributeType = "";
			this.txtLI5.PSText.Operation = OperationValue.None;
			this.txtLI5.ReadOnly = true;
			this.txtLI5.TabStop = false;
			// 
			// txtLI6
			// 
			resources.ApplyResources(this.txtLI6, "txtLI6");
			this.txtLI6.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtLI6.Name = "txtLI6";
			this.txtLI6.PropertyObjectType = null;
			this.txtLI6.PSText.AttributeName = "";
			this.txtLI6.PSText.AttributeType = "";
			this.txtLI6.PSText.Operation = OperationValue.None;
			this.txtLI6.ReadOnly = true;
			this.txtLI6.TabStop = false;
			// 
			// txtPWR
			// 
			resources.ApplyResources(this.txtPWR, "txtPWR");
			this.txtPWR.BackColor = System.Drawing.Color.FromArgb(135, 210, 0);
			this.txtPWR.Name = "txtPWR";
			this.txtPWR.PropertyObjectType = null;
			this.txtPWR.PSText.AttributeName = "";
			this.txtPWR.PSText.AttributeType = "";
			this.txtPWR.PSText.Operation = OperationValue.None;
			this.txtPWR.ReadOnly = true;
			this.txtPWR.TabStop = false;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = global::SafetyPanel.Properties.Resources.LISummary_Transparent_LO1;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// safetyFunctionsGroupBox
			// 
			resources.ApplyResources(this.safetyFunctionsGroupBox, "safetyFunctionsGroupBox");
			this.safetyFunctionsGroupBox.Controls.Add(this.label5);
			this.safetyFunctionsGroupBox.Controls.Add(this.label6);
			this.safetyFunctionsGroupBox.Controls.Add(this.label7);
			this.safetyFunctionsGroupBox.Controls.Add(this.label8);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblFreqSS1InBase);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblTimeSS1InBase);
			this.safetyFunctionsGroupBox.Controls.Add(this.label3);
			this.safetyFunctionsGroupBox.Controls.Add(this.label4);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblTimeSLS);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblFrequencySLS);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblErrandStop1SLS);
			this.safetyFunctionsGroupBox.Controls.Add(this.grpSafetyPassword);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSS1Val);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSLSVal);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSTOVal);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblMessage);
			this.safetyFunctionsGroupBox.Controls.Add(this.SSTPictureBox);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSSTDescription);
			this.safetyFunctionsGroupBox.Controls.Add(this.SLSPictureBox);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSLSDescription);
			this.safetyFunctionsGroupBox.Controls.Add(this.STOPictureBox);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSTODescription);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSTO);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSLS);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblSS1);
			this.safetyFunctionsGroupBox.Controls.Add(this.grpSafetyConf);
			this.safetyFunctionsGroupBox.Controls.Add(this.lblActualFreqSLS);
			this.safetyFunctionsGroupBox.Name = "safetyFunctionsGroupBox";
			this.safetyFunctionsGroupBox.TabStop = false;
			this.safetyFunctionsGroupBox.Enter += new System.EventHandler(this.safetyFunctionsGroupBox_Enter);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// lblFreqSS1InBase
			// 
			resources.ApplyResources(this.lblFreqSS1InBase, "lblFreqSS1InBase");
			this.lblFreqSS1InBase.Name = "lblFreqSS1InBase";
			// 
			// lblTimeSS1InBase
			// 
			resources.ApplyResources(this.lblTimeSS1InBase, "lblTimeSS1InBase");
			this.lblTimeSS1InBase.Name = "lblTimeSS1InBase";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// lblTimeSLS
			// 
			resources.ApplyResources(this.lblTimeSLS, "lblTimeSLS");
			this.lblTimeSLS.Name = "lblTimeSLS";
			// 
			// lblFrequencySLS
			// 
			resources.ApplyResources(this.lblFrequencySLS, "lblFrequencySLS");
			this.lblFrequencySLS.Name = "lblFrequencySLS";
			// 
			// lblErrandStop1SLS
			// 
			resources.ApplyResources(this.lblErrandStop1SLS, "lblErrandStop1SLS");
			this.lblErrandStop1SLS.Name = "lblErrandStop1SLS";
			// 
			// grpSafetyPassword
			// 
			this.grpSafetyPassword.Controls.Add(this.btnModifyPassword);
			this.grpSafetyPassword.Controls.Add(this.btnResetPassword);
			resources.ApplyResources(this.grpSafetyPassword, "grpSafetyPassword");
			this.grpSafetyPassword.Name = "grpSafetyPassword";
			this.grpSafetyPassword.TabStop = false;
			// 
			// btnModifyPassword
			// 
			this.btnModifyPassword.BackColor = System.Drawing.Color.Silver;
			this.btnModifyPassword.ExtendedTag = null;
			resources.ApplyResources(this.btnModifyPassword, "btnModifyPassword");
			this.btnModifyPassword.ForeColor = System.Drawing.Color.Black;
			this.btnModifyPassword.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnModifyPassword.Name = "btnModifyPassword";
			this.btnModifyPassword.Selected = false;
			this.btnModifyPassword.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// btnResetPassword
			// 
			this.btnResetPassword.BackColor = System.Drawing.Color.Silver;
			this.btnResetPassword.ExtendedTag = null;
			resources.ApplyResources(this.btnResetPassword, "btnResetPassword");
			this.btnResetPassword.ForeColor = System.Drawing.Color.Black;
			this.btnResetPassword.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnResetPassword.Name = "btnResetPassword";
			this.btnResetPassword.Selected = false;
			this.btnResetPassword.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// lblSS1Val
			// 
			resources.ApplyResources(this.lblSS1Val, "lblSS1Val");
			this.lblSS1Val.Name = "lblSS1Val";
			this.lblSS1Val.PropertyObjectType = null;
			this.lblSS1Val.PSText.AttributeName = "";
			this.lblSS1Val.PSText.AttributeType = "";
			this.lblSS1Val.PSText.Operation = OperationValue.None;
			// 
			// lblSLSVal
			// 
			resources.ApplyResources(this.lblSLSVal, "lblSLSVal");
			this.lblSLSVal.Name = "lblSLSVal";
			this.lblSLSVal.PropertyObjectType = null;
			this.lblSLSVal.PSText.AttributeName = "";
			this.lblSLSVal.PSText.AttributeType = "";
			this.lblSLSVal.PSText.Operation = OperationValue.None;
			// 
			// lblSTOVal
			// 
			resources.ApplyResources(this.lblSTOVal, "lblSTOVal");
			this.lblSTOVal.Name = "lblSTOVal";
			this.lblSTOVal.PropertyObjectType = null;
			this.lblSTOVal.PSText.AttributeName = "";
			this.lblSTOVal.PSText.AttributeType = "";
			this.lblSTOVal.PSText.Operation = OperationValue.None;
			// 
			// lblMessage
			// 
			resources.ApplyResources(this.lblMessage, "lblMessage");
			this.lblMessage.ForeColor = System.Drawing.Color.Red;
			this.lblMessage.Name = "lblMessage";
			// 
			// SSTPictureBox
			// 
			resources.ApplyResources(this.SSTPictureBox, "SSTPictureBox");
			this.SSTPictureBox.Name = "SSTPictureBox";
			this.SSTPictureBox.TabStop = false;
			// 
			// lblSSTDescription
			// 
			resources.ApplyResources(this.lblSSTDescription, "lblSSTDescription");
			this.lblSSTDescription.Name = "lblSSTDescription";
			// 
			// SLSPictureBox
			// 
			resources.ApplyResources(this.SLSPictureBox, "SLSPictureBox");
			this.SLSPictureBox.Name = "SLSPictureBox";
			this.SLSPictureBox.TabStop = false;
			// 
			// lblSLSDescription
			// 
			resources.ApplyResources(this.lblSLSDescription, "lblSLSDescription");
			this.lblSLSDescription.Name = "lblSLSDescription";
			// 
			// STOPictureBox
			// 
			resources.ApplyResources(this.STOPictureBox, "STOPictureBox");
			this.STOPictureBox.Name = "STOPictureBox";
			this.STOPictureBox.TabStop = false;
			// 
			// lblSTODescription
			// 
			resources.ApplyResources(this.lblSTODescription, "lblSTODescription");
			this.lblSTODescription.Name = "lblSTODescription";
			// 
			// lblSTO
			// 
			resources.ApplyResources(this.lblSTO, "lblSTO");
			this.lblSTO.Name = "lblSTO";
			// 
			// lblSLS
			// 
			resources.ApplyResources(this.lblSLS, "lblSLS");
			this.lblSLS.Name = "lblSLS";
			// 
			// lblSS1
			// 
			resources.ApplyResources(this.lblSS1, "lblSS1");
			this.lblSS1.Name = "lblSS1";
			// 
			// grpSafetyConf
			// 
			this.grpSafetyConf.Controls.Add(this.btnImport);
			this.grpSafetyConf.Controls.Add(this.btnDuplicate);
			this.grpSafetyConf.Controls.Add(this.btnCreateConf);
			this.grpSafetyConf.Controls.Add(this.btnConfigure);
			this.grpSafetyConf.Controls.Add(this.btnResetSafety);
			resources.ApplyResources(this.grpSafetyConf, "grpSafetyConf");
			this.grpSafetyConf.Name = "grpSafetyConf";
			this.grpSafetyConf.TabStop = false;
			// 
			// btnImport
			// 
			this.btnImport.AutoEllipsis = true;
			this.btnImport.BackColor = System.Drawing.Color.Silver;
			resources.ApplyResources(this.btnImport, "btnImport");
			this.btnImport.ExtendedTag = null;
			this.btnImport.ForeColor = System.Drawing.Color.Black;
			this.btnImport.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnImport.Name = "btnImport";
			this.btnImport.Selected = false;
			this.btnImport.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// btnDuplicate
			// 
			this.btnDuplicate.AutoEllipsis = true;
			this.btnDuplicate.BackColor = System.Drawing.Color.Silver;
			resources.ApplyResources(this.btnDuplicate, "btnDuplicate");
			this.btnDuplicate.ExtendedTag = null;
			this.btnDuplicate.ForeColor = System.Drawing.Color.Black;
			this.btnDuplicate.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnDuplicate.Name = "btnDuplicate";
			this.btnDuplicate.Selected = false;
			this.btnDuplicate.Tag = "";
			this.btnDuplicate.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// btnCreateConf
			// 
			this.btnCreateConf.AutoEllipsis = true;
			this.btnCreateConf.BackColor = System.Drawing.Color.Silver;
			resources.ApplyResources(this.btnCreateConf, "btnCreateConf");
			this.btnCreateConf.ExtendedTag = null;
			this.btnCreateConf.ForeColor = System.Drawing.Color.Black;
			this.btnCreateConf.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnCreateConf.Name = "btnCreateConf";
			this.btnCreateConf.Selected = false;
			this.btnCreateConf.Tag = "";
			this.btnCreateConf.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// btnConfigure
			// 
			this.btnConfigure.AutoEllipsis = true;
			this.btnConfigure.BackColor = System.Drawing.Color.Silver;
			this.btnConfigure.ExtendedTag = null;
			resources.ApplyResources(this.btnConfigure, "btnConfigure");
			this.btnConfigure.ForeColor = System.Drawing.Color.Black;
			this.btnConfigure.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnConfigure.Name = "btnConfigure";
			this.btnConfigure.Selected = false;
			this.btnConfigure.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// btnResetSafety
			// 
			this.btnResetSafety.AutoEllipsis = true;
			this.btnResetSafety.BackColor = System.Drawing.Color.Silver;
			this.btnResetSafety.ExtendedTag = null;
			resources.ApplyResources(this.btnResetSafety, "btnResetSafety");
			this.btnResetSafety.ForeColor = System.Drawing.Color.Black;
			this.btnResetSafety.InnerBorderColor = System.Drawing.Color.DarkGray;
			this.btnResetSafety.Name = "btnResetSafety";
			this.btnResetSafety.Selected = false;
			this.btnResetSafety.Click += new System.EventHandler(this.OnButtonClick);
			// 
			// lblActualFreqSLS
			// 
			resources.ApplyResources(this.lblActualFreqSLS, "lblActualFreqSLS");
			this.lblActualFreqSLS.Name = "lblActualFreqSLS";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// MainSafetyPanel
			// 
			resources.ApplyResources(this.MainSafetyPanel, "MainSafetyPanel");
			this.MainSafetyPanel.Controls.Add(this.safetySplitContainer);
			this.MainSafetyPanel.Name = "MainSafetyPanel";
			// 
			// SafetyPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.MainSafetyPanel);
			this.Name = "SafetyPanel";
			this.PSBackColor.AttributeName = "";
			this.PSBackColor.AttributeType = "";
			this.PSBackColor.Operation = OperationValue.None;
			this.PSVisible.AttributeName = "";
			this.PSVisible.AttributeType = "";
			this.PSVisible.Operation = OperationValue.None;
			this.PSWidgetIdentifer.AttributeName = "";
			this.PSWidgetIdentifer.AttributeType = "";
			this.PSWidgetIdentifer.Operation = OperationValue.None;
			this.Click += new System.EventHandler(this.OnButtonClick);
			this.safetySplitContainer.Panel1.ResumeLayout(false);
			this.safetySplitContainer.Panel2.ResumeLayout(false);
			this.safetySplitContainer.Panel2.PerformLayout();
			this.safetySplitContainer.ResumeLayout(false);
			this.InformationGroupBox.ResumeLayout(false);
			this.InformationGroupBox.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.LISummaryGroupBox.ResumeLayout(false);
			this.LISummaryGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.safetyFunctionsGroupBox.ResumeLayout(false);
			this.safetyFunctionsGroupBox.PerformLayout();
			this.grpSafetyPassword.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.SSTPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SLSPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.STOPictureBox)).EndInit();
			this.grpSafetyConf.ResumeLayout(false);
			this.MainSafetyPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
