namespace RENLETIA.master_Service_Configuration
{
    partial class Form_ProxySettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_HTTPProxyPWD = new System.Windows.Forms.Label();
            this.label_HTTPProxyUsername = new System.Windows.Forms.Label();
            this.label_HTTPProxyPort = new System.Windows.Forms.Label();
            this.textBox_HTTPProxyPWD = new System.Windows.Forms.TextBox();
            this.textBox_HTTPProxyUserName = new System.Windows.Forms.TextBox();
            this.textBox_HTTPProxyPort = new System.Windows.Forms.TextBox();
            this.bindingSource_Proxy = new System.Windows.Forms.BindingSource(this.components);
            this.textBox_HTTPProxyServer = new System.Windows.Forms.TextBox();
            this.checkBox_HTTPProxyNeedPWD = new System.Windows.Forms.CheckBox();
            this.label_HTTPProxy = new System.Windows.Forms.Label();
            this.radioButton_Proxy = new System.Windows.Forms.RadioButton();
            this.radioButton_NoProxy = new System.Windows.Forms.RadioButton();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Proxy)).BeginInit();
            this.SuspendLayout();
            // 
            // label_HTTPProxyPWD
            // 
            this.label_HTTPProxyPWD.AutoSize = true;
            this.label_HTTPProxyPWD.Enabled = false;
            this.label_HTTPProxyPWD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_HTTPProxyPWD.Location = new System.Drawing.Point(36, 186);
            this.label_HTTPProxyPWD.Name = "label_HTTPProxyPWD";
            this.label_HTTPProxyPWD.Size = new System.Drawing.Size(68, 16);
            this.label_HTTPProxyPWD.TabIndex = 24;
            this.label_HTTPProxyPWD.Text = "Password:";
            // 
            // label_HTTPProxyUsername
            // 
            this.label_HTTPProxyUsername.AutoSize = true;
            this.label_HTTPProxyUsername.Enabled = false;
            this.label_HTTPProxyUsername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_HTTPProxyUsername.Location = new System.Drawing.Point(36, 150);
            this.label_HTTPProxyUsername.Name = "label_HTTPProxyUsername";
            this.label_HTTPProxyUsername.Size = new System.Drawing.Size(75, 16);
            this.label_HTTPProxyUsername.TabIndex = 23;
            this.label_HTTPProxyUsername.Text = "User name:";
            // 
            // label_HTTPProxyPort
            // 
            this.label_HTTPProxyPort.AutoSize = true;
            this.label_HTTPProxyPort.Enabled = false;
            this.label_HTTPProxyPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_HTTPProxyPort.Location = new System.Drawing.Point(390, 82);
            this.label_HTTPProxyPort.Name = "label_HTTPProxyPort";
            this.label_HTTPProxyPort.Size = new System.Drawing.Size(36, 16);
            this.label_HTTPProxyPort.TabIndex = 22;
            this.label_HTTPProxyPort.Text = "Port:";
            // 
            // textBox_HTTPProxyPWD
            // 
            this.textBox_HTTPProxyPWD.Enabled = false;
            this.textBox_HTTPProxyPWD.Location = new System.Drawing.Point(131, 182);
            this.textBox_HTTPProxyPWD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_HTTPProxyPWD.Name = "textBox_HTTPProxyPWD";
            this.textBox_HTTPProxyPWD.PasswordChar = '*';
            this.textBox_HTTPProxyPWD.Size = new System.Drawing.Size(251, 23);
            this.textBox_HTTPProxyPWD.TabIndex = 6;
            this.textBox_HTTPProxyPWD.UseSystemPasswordChar = true;
            // 
            // textBox_HTTPProxyUserName
            // 
            this.textBox_HTTPProxyUserName.Enabled = false;
            this.textBox_HTTPProxyUserName.Location = new System.Drawing.Point(131, 146);
            this.textBox_HTTPProxyUserName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_HTTPProxyUserName.Name = "textBox_HTTPProxyUserName";
            this.textBox_HTTPProxyUserName.Size = new System.Drawing.Size(251, 23);
            this.textBox_HTTPProxyUserName.TabIndex = 5;
            // 
            // textBox_HTTPProxyPort
            // 
            this.textBox_HTTPProxyPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource_Proxy, "HTTPProxyPort", true));
            this.textBox_HTTPProxyPort.Enabled = false;
            this.textBox_HTTPProxyPort.Location = new System.Drawing.Point(439, 79);
            this.textBox_HTTPProxyPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_HTTPProxyPort.Name = "textBox_HTTPProxyPort";
            this.textBox_HTTPProxyPort.Size = new System.Drawing.Size(72, 23);
            this.textBox_HTTPProxyPort.TabIndex = 3;
            // 
            // bindingSource_Proxy
            // 
            this.bindingSource_Proxy.DataSource = typeof(HDMShare.ProxySettings);
            this.bindingSource_Proxy.CurrentChanged += new System.EventHandler(this.bindingSource_Proxy_CurrentChanged);
            // 
            // textBox_HTTPProxyServer
            // 
            this.textBox_HTTPProxyServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource_Proxy, "HTTPProxyServer", true));
            this.textBox_HTTPProxyServer.Enabled = false;
            this.textBox_HTTPProxyServer.Location = new System.Drawing.Point(131, 79);
            this.textBox_HTTPProxyServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_HTTPProxyServer.Name = "textBox_HTTPProxyServer";
            this.textBox_HTTPProxyServer.Size = new System.Drawing.Size(251, 23);
            this.textBox_HTTPProxyServer.TabIndex = 2;
            // 
            // checkBox_HTTPProxyNeedPWD
            // 
            this.checkBox_HTTPProxyNeedPWD.AutoSize = true;
            this.checkBox_HTTPProxyNeedPWD.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource_Proxy, "HTTPProxyNeedPassword", true));
            this.checkBox_HTTPProxyNeedPWD.Enabled = false;
            this.checkBox_HTTPProxyNeedPWD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_HTTPProxyNeedPWD.Location = new System.Drawing.Point(68, 114);
            this.checkBox_HTTPProxyNeedPWD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox_HTTPProxyNeedPWD.Name = "checkBox_HTTPProxyNeedPWD";
            this.checkBox_HTTPProxyNeedPWD.Size = new System.Drawing.Size(208, 20);
            this.checkBox_HTTPProxyNeedPWD.TabIndex = 4;
            this.checkBox_HTTPProxyNeedPWD.Text = "Proxy server requires password";
            this.checkBox_HTTPProxyNeedPWD.UseVisualStyleBackColor = true;
            this.checkBox_HTTPProxyNeedPWD.CheckedChanged += new System.EventHandler(this.checkBox_HTTPProxyNeedPWD_CheckedChanged);
            // 
            // label_HTTPProxy
            // 
            this.label_HTTPProxy.AutoSize = true;
            this.label_HTTPProxy.Enabled = false;
            this.label_HTTPProxy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_HTTPProxy.Location = new System.Drawing.Point(36, 82);
            this.label_HTTPProxy.Name = "label_HTTPProxy";
            this.label_HTTPProxy.Size = new System.Drawing.Size(51, 16);
            this.label_HTTPProxy.TabIndex = 16;
            this.label_HTTPProxy.Text = "Server:";
            // 
            // radioButton_Proxy
            // 
            this.radioButton_Proxy.AutoSize = true;
            this.radioButton_Proxy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_Proxy.Location = new System.Drawing.Point(14, 47);
            this.radioButton_Proxy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Proxy.Name = "radioButton_Proxy";
            this.radioButton_Proxy.Size = new System.Drawing.Size(193, 20);
            this.radioButton_Proxy.TabIndex = 1;
            this.radioButton_Proxy.Text = "Manually enter proxy settings";
            this.radioButton_Proxy.UseVisualStyleBackColor = true;
            this.radioButton_Proxy.CheckedChanged += new System.EventHandler(this.radioButton_Proxy_CheckedChanged);
            // 
            // radioButton_NoProxy
            // 
            this.radioButton_NoProxy.AutoSize = true;
            this.radioButton_NoProxy.Checked = true;
            this.radioButton_NoProxy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButton_NoProxy.Location = new System.Drawing.Point(14, 15);
            this.radioButton_NoProxy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_NoProxy.Name = "radioButton_NoProxy";
            this.radioButton_NoProxy.Size = new System.Drawing.Size(116, 20);
            this.radioButton_NoProxy.TabIndex = 0;
            this.radioButton_NoProxy.TabStop = true;
            this.radioButton_NoProxy.Text = "No proxy server";
            this.radioButton_NoProxy.UseVisualStyleBackColor = true;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(505, 213);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 23);
            this.button_Close.TabIndex = 7;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_ProxySettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 248);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label_HTTPProxyPWD);
            this.Controls.Add(this.label_HTTPProxyUsername);
            this.Controls.Add(this.label_HTTPProxyPort);
            this.Controls.Add(this.textBox_HTTPProxyPWD);
            this.Controls.Add(this.textBox_HTTPProxyUserName);
            this.Controls.Add(this.textBox_HTTPProxyPort);
            this.Controls.Add(this.textBox_HTTPProxyServer);
            this.Controls.Add(this.checkBox_HTTPProxyNeedPWD);
            this.Controls.Add(this.label_HTTPProxy);
            this.Controls.Add(this.radioButton_Proxy);
            this.Controls.Add(this.radioButton_NoProxy);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form_ProxySettings";
            this.Text = "Proxy settings";
            this.Load += new System.EventHandler(this.Form_ProxySettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Proxy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_HTTPProxyPWD;
        private System.Windows.Forms.Label label_HTTPProxyUsername;
        private System.Windows.Forms.Label label_HTTPProxyPort;
        internal System.Windows.Forms.TextBox textBox_HTTPProxyPWD;
        internal System.Windows.Forms.TextBox textBox_HTTPProxyUserName;
        private System.Windows.Forms.TextBox textBox_HTTPProxyPort;
        private System.Windows.Forms.TextBox textBox_HTTPProxyServer;
        private System.Windows.Forms.CheckBox checkBox_HTTPProxyNeedPWD;
        private System.Windows.Forms.Label label_HTTPProxy;
        private System.Windows.Forms.RadioButton radioButton_Proxy;
        private System.Windows.Forms.RadioButton radioButton_NoProxy;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.BindingSource bindingSource_Proxy;
    }
}
