/*
 * Edits the proxy part of the options passed to the constructor. On load the binding source is
 * pointed at MainOptions.Proxy, so the server, port and password checkbox read and write it
 * through data bindings. User name and password are decrypted by hand into their unbound boxes.
 * The radio buttons and the checkbox decide which inputs are enabled. The Close button encrypts
 * both credential boxes back into the options, stores the radio choice in UseHTTPProxy and closes
 * the form.
 */
using System;
using System.Windows.Forms;

namespace RENLETIA.master_Service_Configuration
{
    public partial class Form_ProxySettings: Form
    {
        /// <summary>
        /// Kept from construction so that Load and the Close button read and write the same options
        /// object.
        /// </summary>
        private HDMShare.Options MainOptions;


        public Form_ProxySettings(HDMShare.Options inOptions)
        {
            this.MainOptions = inOptions;
            InitializeComponent();
        }
        private void Form_ProxySettings_Load(object sender, EventArgs e)
        {
            // Replaces the designer-time type with the live proxy settings, so the bound controls
            // show and edit those values.
            bindingSource_Proxy.DataSource = this.MainOptions.Proxy;
            // Passing false tells the controls to reread every bound value while keeping the same
            // property list.
            bindingSource_Proxy.ResetBindings(false);
            bindingSource_Proxy.ResumeBinding(); 
            // Only non-blank stored values are decrypted. A value that fails to decrypt is
            // ignored, and the box keeps what it held, which is empty on a fresh form.
            if (!string.IsNullOrWhiteSpace(this.MainOptions.Proxy.HTTPProxyUsername))
            {
                try
                {
                    this.textBox_HTTPProxyUserName.Text = HDMShare.RijndaelSimple.Decrypt(this.MainOptions.Proxy.HTTPProxyUsername,
                            "PASSPHRASE_PLACEHOLDER",
                            "SALT_PLACEHOLDER",
                            "SHA1",
                            2,
                            "IV_PLACEHOLDER16",
                            256);
                }
                catch
                { }
            }
            if (!string.IsNullOrWhiteSpace(this.MainOptions.Proxy.HTTPProxyPassword))
            {
                try
                {
                    this.textBox_HTTPProxyPWD.Text = HDMShare.RijndaelSimple.Decrypt(this.MainOptions.Proxy.HTTPProxyPassword,
                            "PASSPHRASE_PLACEHOLDER",
                            "SALT_PLACEHOLDER",
                            "SHA1",
                            2,
                            "IV_PLACEHOLDER16",
                            256);
                }
                catch
                {
                }
            }
            // The designer starts with No proxy checked and every proxy input disabled. When
            // UseHTTPProxy is true, checking radioButton_Proxy fires its CheckedChanged handler,
            // which enables the inputs. When it is false, no event fires and the inputs stay
            // disabled.
            radioButton_NoProxy.Checked = !this.MainOptions.Proxy.UseHTTPProxy;


            radioButton_Proxy.Checked = this.MainOptions.Proxy.UseHTTPProxy;
        }


        private void button_Close_Click(object sender, EventArgs e)
        {
                // Both credentials are encrypted on each click, even when no proxy or no password
                // is chosen, so whatever is in the boxes is kept. Server, port and the checkbox
                // are not copied here; they reach MainOptions.Proxy through the bindings. Closing
                // the window any other way skips this handler.
                this.MainOptions.Proxy.HTTPProxyUsername = HDMShare.RijndaelSimple.Encrypt(this.textBox_HTTPProxyUserName.Text,
                                                               "PASSPHRASE_PLACEHOLDER",
                                                               "SALT_PLACEHOLDER",
                                                               "SHA1",
                                                               2,
                                                               "IV_PLACEHOLDER16",
                                                               256);
                this.MainOptions.Proxy.HTTPProxyPassword = HDMShare.RijndaelSimple.Encrypt(this.textBox_HTTPProxyPWD.Text,
                                                                 "PASSPHRASE_PLACEHOLDER",
                                                                 "SALT_PLACEHOLDER",
                                                                 "SHA1",
                                                                 2,
                                                                 "IV_PLACEHOLDER16",
                                                                 256);





                this.MainOptions.Proxy.UseHTTPProxy = this.radioButton_Proxy.Checked;
                    this.Close();
        }


        /// <summary>
        /// Server, port and the checkbox follow the proxy radio button alone. The credential inputs
        /// need both the radio button and the checkbox; for example, proxy on with the checkbox off
        /// leaves user name and password disabled.
        /// </summary>
        private void radioButton_Proxy_CheckedChanged(object sender, EventArgs e)
        {
            this.label_HTTPProxy.Enabled = radioButton_Proxy.Checked;
            this.textBox_HTTPProxyServer.Enabled = radioButton_Proxy.Checked;
            this.label_HTTPProxyPort.Enabled = radioButton_Proxy.Checked;
            this.textBox_HTTPProxyPort.Enabled =radioButton_Proxy.Checked;
            this.checkBox_HTTPProxyNeedPWD.Enabled= radioButton_Proxy.Checked;
            this.textBox_HTTPProxyUserName.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
            this.textBox_HTTPProxyPWD.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
            this.label_HTTPProxyUsername.Enabled =this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
            this.label_HTTPProxyPWD.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
 
        }

        /// <summary>
        /// Applies the same rule as radioButton_Proxy_CheckedChanged, so the two handlers agree in
        /// whichever order they fire.
        /// </summary>
        private void checkBox_HTTPProxyNeedPWD_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox_HTTPProxyUserName.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
            this.textBox_HTTPProxyPWD.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
            this.label_HTTPProxyUsername.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
            this.label_HTTPProxyPWD.Enabled = this.checkBox_HTTPProxyNeedPWD.Checked && radioButton_Proxy.Checked;
        }

        private void bindingSource_Proxy_CurrentChanged(object sender, EventArgs e)
        {

        }
    }
}
