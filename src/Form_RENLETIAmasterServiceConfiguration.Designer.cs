using System;
using System.ComponentModel;
using System.Resources;
using System.Threading;
using RENLETIA.master_Service_Configuration.Properties;

namespace RENLETIA.master_Service_Configuration
{
    public partial class Form_RENLETIAmasterServiceConfiguration
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_RENLETIAmasterServiceConfiguration));
            this.label_RENLETIAmasterService = new System.Windows.Forms.Label();
            this.label_RENLETIAremoteProxyService = new System.Windows.Forms.Label();
            this.label_State_RENLETIAmasterService = new System.Windows.Forms.Label();
            this.label_State_RENLETIAremoteService = new System.Windows.Forms.Label();
            this.button_StateStop_RENLETIAmasterService = new System.Windows.Forms.Button();
            this.button_StateStart_RENLETIAmasterService = new System.Windows.Forms.Button();
            this.button_StateStop_RENLETIAremoteService = new System.Windows.Forms.Button();
            this.button_StateStart_RENLETIAremoteService = new System.Windows.Forms.Button();
            this.label_LicenseState = new System.Windows.Forms.Label();
            this.label_StateValue_RENLETIAmasterService = new System.Windows.Forms.Label();
            this.label_StateValue_RENLETIAremoteService = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_ServiceState = new System.Windows.Forms.Timer(this.components);
            this.button_Update = new System.Windows.Forms.Button();
            this.groupBox_ServiceState = new System.Windows.Forms.GroupBox();
            this.label_StateValue_RENLETIAdeployGatewayService = new System.Windows.Forms.Label();
            this.label_RENLETIAdeployGatewayService = new System.Windows.Forms.Label();
            this.label_State_RENLETIAdeployGatewayService = new System.Windows.Forms.Label();
            this.button_StateStop_RENLETIAdeployGatewayService = new System.Windows.Forms.Button();
            this.button_StateStart_RENLETIAdeployGatewayService = new System.Windows.Forms.Button();
            this.groupBox_LicenseState = new System.Windows.Forms.GroupBox();
            this.label_LicenseText = new System.Windows.Forms.Label();
            this.maskedTextBox_Serial = new System.Windows.Forms.MaskedTextBox();
            this.label_ActivationResult = new System.Windows.Forms.Label();
            this.label_LicenseType = new System.Windows.Forms.Label();
            this.pictureBox_Error = new System.Windows.Forms.PictureBox();
            this.pictureBox_Loading = new System.Windows.Forms.PictureBox();
            this.label_Copyright = new System.Windows.Forms.Label();
            this.timer_Onlineaktivierung = new System.Windows.Forms.Timer(this.components);
            this.button_Proxy = new System.Windows.Forms.Button();
            this.pictureBox_Header = new System.Windows.Forms.PictureBox();
            this.groupBox_ServiceState.SuspendLayout();
            this.groupBox_LicenseState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Header)).BeginInit();
            this.SuspendLayout();
            // 
            // label_RENLETIAmasterService
            // 
            resources.ApplyResources(this.label_RENLETIAmasterService, "label_RENLETIAmasterService");
            this.label_RENLETIAmasterService.Name = "label_RENLETIAmasterService";
            // 
            // label_RENLETIAremoteProxyService
            // 
            resources.ApplyResources(this.label_RENLETIAremoteProxyService, "label_RENLETIAremoteProxyService");
            this.label_RENLETIAremoteProxyService.Name = "label_RENLETIAremoteProxyService";
            // 
            // label_State_RENLETIAmasterService
            // 
            resources.ApplyResources(this.label_State_RENLETIAmasterService, "label_State_RENLETIAmasterService");
            this.label_State_RENLETIAmasterService.Name = "label_State_RENLETIAmasterService";
            // 
            // label_State_RENLETIAremoteService
            // 
            resources.ApplyResources(this.label_State_RENLETIAremoteService, "label_State_RENLETIAremoteService");
            this.label_State_RENLETIAremoteService.Name = "label_State_RENLETIAremoteService";
            // 
            // button_StateStop_RENLETIAmasterService
            // 
            resources.ApplyResources(this.button_StateStop_RENLETIAmasterService, "button_StateStop_RENLETIAmasterService");
            this.button_StateStop_RENLETIAmasterService.Name = "button_StateStop_RENLETIAmasterService";
            this.button_StateStop_RENLETIAmasterService.UseVisualStyleBackColor = true;
            this.button_StateStop_RENLETIAmasterService.Click += new System.EventHandler(this.button_StateStop_RENLETIAmasterService_Click);
            // 
            // button_StateStart_RENLETIAmasterService
            // 
            resources.ApplyResources(this.button_StateStart_RENLETIAmasterService, "button_StateStart_RENLETIAmasterService");
            this.button_StateStart_RENLETIAmasterService.Name = "button_StateStart_RENLETIAmasterService";
            this.button_StateStart_RENLETIAmasterService.UseVisualStyleBackColor = true;
            this.button_StateStart_RENLETIAmasterService.Click += new System.EventHandler(this.button_StateStart_RENLETIAmasterService_Click);
            // 
            // button_StateStop_RENLETIAremoteService
            // 
            resources.ApplyResources(this.button_StateStop_RENLETIAremoteService, "button_StateStop_RENLETIAremoteService");
            this.button_StateStop_RENLETIAremoteService.Name = "button_StateStop_RENLETIAremoteService";
            this.button_StateStop_RENLETIAremoteService.UseVisualStyleBackColor = true;
            this.button_StateStop_RENLETIAremoteService.Click += new System.EventHandler(this.button_StateStop_RENLETIAremoteService_Click);
            // 
            // button_StateStart_RENLETIAremoteService
            // 
            resources.ApplyResources(this.button_StateStart_RENLETIAremoteService, "button_StateStart_RENLETIAremoteService");
            this.button_StateStart_RENLETIAremoteService.Name = "button_StateStart_RENLETIAremoteService";
            this.button_StateStart_RENLETIAremoteService.UseVisualStyleBackColor = true;
            this.button_StateStart_RENLETIAremoteService.Click += new System.EventHandler(this.button_StateStart_RENLETIAremoteService_Click);
            // 
            // label_LicenseState
            // 
            resources.ApplyResources(this.label_LicenseState, "label_LicenseState");
            this.label_LicenseState.Name = "label_LicenseState";
            // 
            // label_StateValue_RENLETIAmasterService
            // 
            resources.ApplyResources(this.label_StateValue_RENLETIAmasterService, "label_StateValue_RENLETIAmasterService");
            this.label_StateValue_RENLETIAmasterService.Name = "label_StateValue_RENLETIAmasterService";
            // 
            // label_StateValue_RENLETIAremoteService
            // 
            resources.ApplyResources(this.label_StateValue_RENLETIAremoteService, "label_StateValue_RENLETIAremoteService");
            this.label_StateValue_RENLETIAremoteService.Name = "label_StateValue_RENLETIAremoteService";
            // 
            // button_Close
            // 
            resources.ApplyResources(this.button_Close, "button_Close");
            this.button_Close.Name = "button_Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_ServiceState
            // 
            this.timer_ServiceState.Interval = 2000;
            this.timer_ServiceState.Tick += new System.EventHandler(this.timer_ServiceState_Tick);
            // 
            // button_Update
            // 
            resources.ApplyResources(this.button_Update, "button_Update");
            this.button_Update.Name = "button_Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // groupBox_ServiceState
            // 
            resources.ApplyResources(this.groupBox_ServiceState, "groupBox_ServiceState");
            this.groupBox_ServiceState.Controls.Add(this.label_StateValue_RENLETIAdeployGatewayService);
            this.groupBox_ServiceState.Controls.Add(this.label_RENLETIAdeployGatewayService);
            this.groupBox_ServiceState.Controls.Add(this.label_State_RENLETIAdeployGatewayService);
            this.groupBox_ServiceState.Controls.Add(this.button_StateStop_RENLETIAdeployGatewayService);
            this.groupBox_ServiceState.Controls.Add(this.button_StateStart_RENLETIAdeployGatewayService);
            this.groupBox_ServiceState.Controls.Add(this.label_RENLETIAmasterService);
            this.groupBox_ServiceState.Controls.Add(this.label_State_RENLETIAmasterService);
            this.groupBox_ServiceState.Controls.Add(this.button_StateStop_RENLETIAmasterService);
            this.groupBox_ServiceState.Controls.Add(this.button_StateStart_RENLETIAmasterService);
            this.groupBox_ServiceState.Controls.Add(this.label_StateValue_RENLETIAmasterService);
            this.groupBox_ServiceState.Controls.Add(this.label_StateValue_RENLETIAremoteService);
            this.groupBox_ServiceState.Controls.Add(this.label_RENLETIAremoteProxyService);
            this.groupBox_ServiceState.Controls.Add(this.label_State_RENLETIAremoteService);
            this.groupBox_ServiceState.Controls.Add(this.button_StateStop_RENLETIAremoteService);
            this.groupBox_ServiceState.Controls.Add(this.button_StateStart_RENLETIAremoteService);
            this.groupBox_ServiceState.Name = "groupBox_ServiceState";
            this.groupBox_ServiceState.TabStop = false;
            // 
            // label_StateValue_RENLETIAdeployGatewayService
            // 
            resources.ApplyResources(this.label_StateValue_RENLETIAdeployGatewayService, "label_StateValue_RENLETIAdeployGatewayService");
            this.label_StateValue_RENLETIAdeployGatewayService.Name = "label_StateValue_RENLETIAdeployGatewayService";
            // 
            // label_RENLETIAdeployGatewayService
            // 
            resources.ApplyResources(this.label_RENLETIAdeployGatewayService, "label_RENLETIAdeployGatewayService");
            this.label_RENLETIAdeployGatewayService.Name = "label_RENLETIAdeployGatewayService";
            // 
            // label_State_RENLETIAdeployGatewayService
            // 
            resources.ApplyResources(this.label_State_RENLETIAdeployGatewayService, "label_State_RENLETIAdeployGatewayService");
            this.label_State_RENLETIAdeployGatewayService.Name = "label_State_RENLETIAdeployGatewayService";
            // 
            // button_StateStop_RENLETIAdeployGatewayService
            // 
            resources.ApplyResources(this.button_StateStop_RENLETIAdeployGatewayService, "button_StateStop_RENLETIAdeployGatewayService");
            this.button_StateStop_RENLETIAdeployGatewayService.Name = "button_StateStop_RENLETIAdeployGatewayService";
            this.button_StateStop_RENLETIAdeployGatewayService.UseVisualStyleBackColor = true;
            this.button_StateStop_RENLETIAdeployGatewayService.Click += new System.EventHandler(this.button_StateStop_RENLETIAdeployGatewayService_Click);
            // 
            // button_StateStart_RENLETIAdeployGatewayService
            // 
            resources.ApplyResources(this.button_StateStart_RENLETIAdeployGatewayService, "button_StateStart_RENLETIAdeployGatewayService");
            this.button_StateStart_RENLETIAdeployGatewayService.Name = "button_StateStart_RENLETIAdeployGatewayService";
            this.button_StateStart_RENLETIAdeployGatewayService.UseVisualStyleBackColor = true;
            this.button_StateStart_RENLETIAdeployGatewayService.Click += new System.EventHandler(this.button_StateStart_RENLETIAdeployGatewayService_Click);
            // 
            // groupBox_LicenseState
            // 
            resources.ApplyResources(this.groupBox_LicenseState, "groupBox_LicenseState");
            this.groupBox_LicenseState.Controls.Add(this.label_LicenseText);
            this.groupBox_LicenseState.Controls.Add(this.maskedTextBox_Serial);
            this.groupBox_LicenseState.Controls.Add(this.label_ActivationResult);
            this.groupBox_LicenseState.Controls.Add(this.label_LicenseType);
            this.groupBox_LicenseState.Controls.Add(this.pictureBox_Error);
            this.groupBox_LicenseState.Controls.Add(this.pictureBox_Loading);
            this.groupBox_LicenseState.Name = "groupBox_LicenseState";
            this.groupBox_LicenseState.TabStop = false;
            // 
            // label_LicenseText
            // 
            resources.ApplyResources(this.label_LicenseText, "label_LicenseText");
            this.label_LicenseText.Name = "label_LicenseText";
            // 
            // maskedTextBox_Serial
            // 
            resources.ApplyResources(this.maskedTextBox_Serial, "maskedTextBox_Serial");
            this.maskedTextBox_Serial.Name = "maskedTextBox_Serial";
            this.maskedTextBox_Serial.TextChanged += new System.EventHandler(this.textBox_AddNewLicense_TextChanged);
            // 
            // label_ActivationResult
            // 
            resources.ApplyResources(this.label_ActivationResult, "label_ActivationResult");
            this.label_ActivationResult.Name = "label_ActivationResult";
            // 
            // label_LicenseType
            // 
            resources.ApplyResources(this.label_LicenseType, "label_LicenseType");
            this.label_LicenseType.Name = "label_LicenseType";
            // 
            // pictureBox_Error
            // 
            resources.ApplyResources(this.pictureBox_Error, "pictureBox_Error");
            this.pictureBox_Error.Name = "pictureBox_Error";
            this.pictureBox_Error.TabStop = false;
            // 
            // pictureBox_Loading
            // 
            resources.ApplyResources(this.pictureBox_Loading, "pictureBox_Loading");
            this.pictureBox_Loading.Name = "pictureBox_Loading";
            this.pictureBox_Loading.TabStop = false;
            // 
            // label_Copyright
            // 
            resources.ApplyResources(this.label_Copyright, "label_Copyright");
            this.label_Copyright.Name = "label_Copyright";
            // 
            // timer_Onlineaktivierung
            // 
            this.timer_Onlineaktivierung.Interval = 1000;
            this.timer_Onlineaktivierung.Tick += new System.EventHandler(this.timer_Onlineaktivierung_Tick);
            // 
            // button_Proxy
            // 
            resources.ApplyResources(this.button_Proxy, "button_Proxy");
            this.button_Proxy.Name = "button_Proxy";
            this.button_Proxy.UseVisualStyleBackColor = true;
            this.button_Proxy.Click += new System.EventHandler(this.button_Proxy_Click);
            // 
            // pictureBox_Header
            // 
            resources.ApplyResources(this.pictureBox_Header, "pictureBox_Header");
            this.pictureBox_Header.Image = global::RENLETIA.master_Service_Configuration.Properties.Resources._1860x416_RENLETIA11_master;
            this.pictureBox_Header.Name = "pictureBox_Header";
            this.pictureBox_Header.TabStop = false;
            // 
            // Form_RENLETIAmasterServiceConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_Proxy);
            this.Controls.Add(this.label_Copyright);
            this.Controls.Add(this.groupBox_LicenseState);
            this.Controls.Add(this.groupBox_ServiceState);
            this.Controls.Add(this.pictureBox_Header);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_LicenseState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form_RENLETIAmasterServiceConfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_RENLETIAmasterServiceConfiguration_FormClosing);
            this.Load += new System.EventHandler(this.Form_RENLETIAmasterServiceConfiguration_Load);
            this.Shown += new System.EventHandler(this.Form_RENLETIAmasterServiceConfiguration_Shown);
            this.groupBox_ServiceState.ResumeLayout(false);
            this.groupBox_ServiceState.PerformLayout();
            this.groupBox_LicenseState.ResumeLayout(false);
            this.groupBox_LicenseState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Header)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label_RENLETIAmasterService;

        private System.Windows.Forms.Label label_RENLETIAremoteProxyService;

        private System.Windows.Forms.Label label_State_RENLETIAmasterService;

        private System.Windows.Forms.Label label_State_RENLETIAremoteService;

        private IContainer components;

        private System.Windows.Forms.Button button_StateStop_RENLETIAmasterService;

        private System.Windows.Forms.Button button_StateStart_RENLETIAmasterService;

        private System.Windows.Forms.Button button_StateStop_RENLETIAremoteService;

        private System.Windows.Forms.Button button_StateStart_RENLETIAremoteService;

        private System.Windows.Forms.Label label_LicenseState;

        private System.Windows.Forms.Label label_StateValue_RENLETIAmasterService;

        private System.Windows.Forms.Label label_StateValue_RENLETIAremoteService;

        private System.Windows.Forms.Button button_Close;

        private System.Windows.Forms.Timer timer_ServiceState;

        private System.Windows.Forms.Button button_Update;

        private System.Windows.Forms.PictureBox pictureBox_Header;

        private System.Windows.Forms.GroupBox groupBox_ServiceState;

        private System.Windows.Forms.GroupBox groupBox_LicenseState;

        private System.Windows.Forms.Label label_Copyright;

        private System.Windows.Forms.PictureBox pictureBox_Loading;

        private System.Windows.Forms.PictureBox pictureBox_Error;

        private System.Windows.Forms.Label label_ActivationResult;

        private System.Windows.Forms.Label label_LicenseType;

        private System.Windows.Forms.Timer timer_Onlineaktivierung;

        private HDMShare.Options mainOptions = null;
        
        private string storedLicense = null;

        private System.Windows.Forms.MaskedTextBox maskedTextBox_Serial;

        private System.Windows.Forms.Label label_LicenseText;

        private System.Windows.Forms.Button button_Proxy;

        private static ResourceManager TranslatedResources;
        private System.Windows.Forms.Label label_StateValue_RENLETIAdeployGatewayService;
        private System.Windows.Forms.Label label_RENLETIAdeployGatewayService;
        private System.Windows.Forms.Label label_State_RENLETIAdeployGatewayService;
        private System.Windows.Forms.Button button_StateStop_RENLETIAdeployGatewayService;
        private System.Windows.Forms.Button button_StateStart_RENLETIAdeployGatewayService;
    }
}
