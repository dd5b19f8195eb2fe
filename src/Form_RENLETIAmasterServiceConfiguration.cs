/*
 * Provides a window that shows and controls three Windows services and takes and activates a
 * license serial. The constructor loads the shared options object before the controls exist. The
 * load handler fills the serial box and starts service polling. Typing a complete serial runs a
 * local check in textBox_AddNewLicense_TextChanged, which can schedule the one-shot activation
 * timer. That timer's online exchange feeds its answer back through
 * SetFormularControlsDependingEnteredKey, and only that path stores the license. The options are
 * flushed after saving, after the proxy dialog and on closing.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ServiceProcess;


namespace RENLETIA.master_Service_Configuration
{
	public partial class Form_RENLETIAmasterServiceConfiguration : Form
	{
		/// <summary>
		/// Options are authenticated and loaded before InitializeComponent, because the Load
		/// handler and every later handler read mainOptions. Authenticate gets an encrypted
		/// timestamp of now plus 20,000,000 ticks, which is two seconds ahead at 100 ns per tick.
		/// TranslatedResources is static, so each new instance replaces it.
		/// </summary>
		public Form_RENLETIAmasterServiceConfiguration()
		{
			this.mainOptions = new HDMShare.Options();
			this.mainOptions.Authenticate(HDMShare.SharedFunctions.CryptString(Convert.ToString(DateTime.Now.Ticks + 20000000L), "<AUTHENTICATION_KEY>"));
			this.mainOptions.LoadOptions();
			Form_RENLETIAmasterServiceConfiguration.TranslatedResources = new ResourceManager("RENLETIA.master_Service_Configuration.Resource_Text", Assembly.GetExecutingAssembly());
			this.InitializeComponent();
		}

		/// <summary>
		/// A stored license is shown as its first five characters plus a bullet suffix, e.g. stored
		/// "ABCDE…" becomes "ABCDE-●●●●●-●●●●●-●●●●●" (23 characters). Substring requires at least
		/// five characters. Setting Text raises TextChanged, so the stored serial is checked
		/// locally right away. The direct tick call fills the service labels immediately and starts
		/// polling, because the designer never enables timer_ServiceState.
		/// </summary>
		private void Form_RENLETIAmasterServiceConfiguration_Load(object sender, EventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(this.mainOptions.GetLicense()))
			{
				this.storedLicense = this.mainOptions.GetLicense();
				this.maskedTextBox_Serial.Text = this.storedLicense.Substring(0, 5) + "-●●●●●-●●●●●-●●●●●";
			}
			this.timer_ServiceState_Tick(null, EventArgs.Empty);
		}

		private void button_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Each start/stop handler shows any nonzero result code as a bare number. Labels and
		/// button states change only on the next poll tick, up to 2000 ms later.
		/// </summary>
		private void button_StateStop_RENLETIAmasterService_Click(object sender, EventArgs e)
		{
			uint num = HDMShare.Class_ServiceHelper.GetInstance().StopService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService);
			if (num != 0U)
			{
				MessageBox.Show(num.ToString());
			}
		}

		private void button_StateStart_RENLETIAmasterService_Click(object sender, EventArgs e)
		{
			uint num = HDMShare.Class_ServiceHelper.GetInstance().StartService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService);
			if (num != 0U)
			{
				MessageBox.Show(num.ToString());
			}
		}

		private void button_StateStop_RENLETIAremoteService_Click(object sender, EventArgs e)
		{
			uint num = HDMShare.Class_ServiceHelper.GetInstance().StopService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService);
			if (num != 0U)
			{
				MessageBox.Show(num.ToString());
			}
		}

		private void button_StateStart_RENLETIAremoteService_Click(object sender, EventArgs e)
		{
			uint num = HDMShare.Class_ServiceHelper.GetInstance().StartService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService);
			if (num != 0U)
			{
				MessageBox.Show(num.ToString());
			}
		}
        /// <summary>
        /// Same pattern as the other service handlers, applied to the deploy gateway service.
        /// </summary>
        private void button_StateStart_RENLETIAdeployGatewayService_Click(object sender, EventArgs e)
        {
            uint num = HDMShare.Class_ServiceHelper.GetInstance().StartService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService);
            if (num != 0U)
            {
                MessageBox.Show(num.ToString());
            }
        }
        private void button_StateStop_RENLETIAdeployGatewayService_Click(object sender, EventArgs e)
        {
            uint num = HDMShare.Class_ServiceHelper.GetInstance().StopService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService);
            if (num != 0U)
            {
                MessageBox.Show(num.ToString());
            }
        }

        /// <summary>
        /// The timer is stopped during the refresh and restarted at the end, so the next tick comes
        /// a full interval after this refresh finishes. A null controller disables both buttons.
        /// Start is enabled only for Paused or Stopped and Stop only for Running, so pending states
        /// disable both.
        /// </summary>
        private void timer_ServiceState_Tick(object sender, EventArgs e)
		{
			this.timer_ServiceState.Stop();
			if (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService == null)
			{
				this.label_StateValue_RENLETIAmasterService.Text = "Service not found";
				this.button_StateStart_RENLETIAmasterService.Enabled = false;
				this.button_StateStop_RENLETIAmasterService.Enabled = false;
			}
			else
			{
				this.label_StateValue_RENLETIAmasterService.Text = HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService.Status.ToString();
				this.button_StateStart_RENLETIAmasterService.Enabled = (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService.Status == ServiceControllerStatus.Paused || HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService.Status == ServiceControllerStatus.Stopped);
				this.button_StateStop_RENLETIAmasterService.Enabled = (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService.Status == ServiceControllerStatus.Running);
			}
			if (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService == null)
			{
				this.label_StateValue_RENLETIAremoteService.Text = "Service not found";
				this.button_StateStart_RENLETIAremoteService.Enabled = false;
				this.button_StateStop_RENLETIAremoteService.Enabled = false;
			}
            else
            {
                this.label_StateValue_RENLETIAremoteService.Text = HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService.Status.ToString();
                this.button_StateStart_RENLETIAremoteService.Enabled = (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService.Status == ServiceControllerStatus.Paused || HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService.Status == ServiceControllerStatus.Stopped);
                this.button_StateStop_RENLETIAremoteService.Enabled = (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAremoteService.Status == ServiceControllerStatus.Running);
            }
            if (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService == null)
            {
                this.label_StateValue_RENLETIAdeployGatewayService.Text = "Service not found";
                this.button_StateStart_RENLETIAdeployGatewayService.Enabled = false;
                this.button_StateStop_RENLETIAdeployGatewayService.Enabled = false;
            }
            else
            {
                this.label_StateValue_RENLETIAdeployGatewayService.Text = HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService.Status.ToString();
                this.button_StateStart_RENLETIAdeployGatewayService.Enabled = (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService.Status == ServiceControllerStatus.Paused || HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService.Status == ServiceControllerStatus.Stopped);
                this.button_StateStop_RENLETIAdeployGatewayService.Enabled = (HDMShare.Class_ServiceHelper.GetInstance().RENLETIAdeployGatewayService.Status == ServiceControllerStatus.Running);
            }
            this.timer_ServiceState.Start();
		}

		/// <summary>
		/// The Update button is enabled only if Update\iUpdate.exe exists under the startup folder;
		/// button_Update_Click starts that same path.
		/// </summary>
		private void Form_RENLETIAmasterServiceConfiguration_Shown(object sender, EventArgs e)
		{
			this.button_Update.Enabled = System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "Update\\iUpdate.exe"));
		}

		/// <summary>
		/// Registers the running executable as the App Paths entry for hdmaster.exe under HKLM.
		/// Opening the key writable, or creating it, needs write access to that hive. The default
		/// value is rewritten only when it is missing, not a string, or differs from the current
		/// path.
		/// </summary>
		private void ValidateRENLETIAmasterAppPath()
		{
			RegistryKey appPath = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\hdmaster.exe", true);
			if (appPath == null)
			{
				appPath = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\hdmaster.exe");
			}
			object data = appPath.GetValue("");
			if (data == null || data.GetType() != typeof(string) || data.ToString() != Application.ExecutablePath)
			{
				appPath.SetValue("", Application.ExecutablePath);
			}
			appPath.Close();
		}

		private void button_Update_Click(object sender, EventArgs e)
		{
			// Cancel does nothing. No starts the updater and keeps this window open. Yes also
			// passes /START with this executable's path and closes the window once the updater is
			// idle.
			DialogResult DlgResult = MessageBox.Show(Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("HintClosingCentralServiceForUpdateText").Replace("\\n", Environment.NewLine), Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("HintClosingCentralServiceForUpdateCaption").Replace("\\n", Environment.NewLine), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (DlgResult != DialogResult.Cancel)
			{
				// The language is uppercased, e.g. "de" gives "/L DE". The /M value is a quoted
				// "#" followed by the encrypted signature built from the current options.
				string CommandLine = "/S RENLETIAmaster11;RENLETIAmaster12 /L " + this.mainOptions.Language.ToUpper() + " /M \"#" +
					HDMShare.SharedFunctions.CryptString(HDMShare.SharedFunctions.GenerateSignatureString(this.mainOptions), "<SIGNATURE_KEY>") + "\"";
				if (DlgResult == DialogResult.Yes)
				{
					CommandLine = CommandLine + " /START \"" + Application.ExecutablePath + "\"";
				}
				// The App Paths entry is written before the updater starts, so it is in place when
				// the updater runs.
				this.ValidateRENLETIAmasterAppPath();
				Process p = Process.Start(System.IO.Path.Combine(Application.StartupPath, "Update\\iUpdate.exe"), CommandLine);
				if (!p.HasExited)
				{
					p.WaitForInputIdle();
				}
				p.Dispose();
				if (DlgResult == DialogResult.Yes)
				{
					this.Close();
				}
			}
		}

		/// <summary>
		/// The four status indicators are hidden before anything else, so a later failed check
		/// leaves them hidden. Only MaskedTextBox senders are processed.
		/// </summary>
		private void textBox_AddNewLicense_TextChanged(object sender, EventArgs e)
		{
			this.pictureBox_Loading.Visible = false;
			this.pictureBox_Error.Visible = false;
			this.label_ActivationResult.Visible = false;
			this.label_LicenseType.Visible = false;
			if (sender != null && sender.GetType() == typeof(MaskedTextBox))
			{
				MaskedTextBox thisTextbox = (MaskedTextBox)sender;
				// A 23-character text is accepted in two cases. It has no bullet, meaning the
				// serial was fully typed. Or it is the untouched masked stored license: stored
				// length 20, same first five characters, and exactly the bullet suffix after them.
				if (thisTextbox.Text.Length == 23 && (!thisTextbox.Text.Contains("●") || (this.storedLicense != null && this.storedLicense.Length == 20 && thisTextbox.Text.Substring(0, 5) == this.storedLicense.Substring(0, 5) && thisTextbox.Text.Substring(5) == "-●●●●●-●●●●●-●●●●●")))
				{
					string SerialNumber = null;
					if (!thisTextbox.Text.Contains("●"))
					{
						// Removing the three dashes turns "AAAAA-BBBBB-CCCCC-DDDDD" into the
						// 20-character serial.
						SerialNumber = thisTextbox.Text.Replace("-", "");
					}
					else
					{
						if (thisTextbox == this.maskedTextBox_Serial)
						{
							SerialNumber = this.storedLicense.Replace("-", "");
						}
					}
					if (SerialNumber != null && SerialNumber.Length == 20)
					{
						HDMShare.ClassHDMComDLL._SERIAL_INFO serStrk = default(HDMShare.ClassHDMComDLL._SERIAL_INFO);
						uint KeyRunOutDay = 0U;
						// If the local check fails, nothing is shown and no activation is
						// scheduled. On success the struct is classified with online validation
						// requested.
						if (HDMShare.ClassHDMComDLL.HDG9CheckNewSerial(SerialNumber.ToCharArray(), ref serStrk, ref KeyRunOutDay, 1UL))
						{
							this.SetFormularControlsDependingEnteredKey(serStrk, SerialNumber, true, null);
						}
					}
					return;
				}
				else
				{
					// Editing the masked text leaves bullets in it that no longer match. The
					// stored license is then cleared, and the bullets and trailing spaces,
					// underscores and dashes are removed. Setting Text re-enters this handler with
					// the cleaned text.
					if (thisTextbox.Text.Contains("●"))
					{
						this.storedLicense = string.Empty;
						thisTextbox.Text = thisTextbox.Text.Replace("●", string.Empty).TrimEnd(' ', '_', '-');
					}
				}
				this.pictureBox_Error.Visible = false;
				this.label_LicenseType.Visible = false;
				this.pictureBox_Loading.Visible = false;
				// Any text that does not pass the checks cancels a pending online activation.
				this.timer_Onlineaktivierung.Stop();
			}
		}

		/// <summary>
		/// Builds a local activation request from the serial in a fixed 20-byte buffer and sends it
		/// through the configured proxy. The server answer is then checked locally. Each outcome
		/// sets the error code, the colored result label and the indicator pictures. Failure to
		/// build the request gives 10, a failed send gives 1236, and a rejected answer gives 1004.
		/// </summary>
		private void ValidateLicenseAndSoftwareActivation(string inLicense)
		{
			byte[] SerialBytes = new byte[20];
			AllShared.InsertStringWithFixedLength(out SerialBytes, inLicense, 20);
			HDMShare.ClassHDMComDLL._RDT_PRODUCTACTIVATION_ANSWER ActivationQuestion = default(HDMShare.ClassHDMComDLL._RDT_PRODUCTACTIVATION_ANSWER);
			if (Convert.ToBoolean(HDMShare.ClassHDMComDLL.HDM9LocalGenerateActivationRequestR(SerialBytes, ref ActivationQuestion)))
			{
				string ErrorMsg = string.Empty;
				byte[] arrFromServer;
				if (HDMShare.SharedFunctions.SendActivationStrkToOnlineServer(ActivationQuestion, out arrFromServer, out ErrorMsg, this.mainOptions.Proxy) == 0U)
				{
					// The answer array is pinned so the native check gets a fixed address; the
					// handle is freed as soon as the check returns.
					GCHandle handle = GCHandle.Alloc(arrFromServer, GCHandleType.Pinned);
					IntPtr answerPtr = handle.AddrOfPinnedObject();
					HDMShare.ClassHDMComDLL._SERIAL_INFO serStrk = default(HDMShare.ClassHDMComDLL._SERIAL_INFO);
					int ZustandActivation = HDMShare.ClassHDMComDLL.HDM9LocalCheckActivationAnswerR(answerPtr, arrFromServer.Length, SerialBytes, ref serStrk);
					handle.Free();
					if (ZustandActivation > 0)
					{
						this.label_ActivationResult.Text = Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("SoftwareActivationCompleted");
						this.label_ActivationResult.ForeColor = Color.ForestGreen;
						this.label_ActivationResult.Visible = true;
						// Online validation is off here, so the classification goes straight to
						// saving, and the server answer is stored with the license.
						this.SetFormularControlsDependingEnteredKey(serStrk, inLicense, false, arrFromServer);
					}
					else
					{
						this.SetFormularControlsDependingEnteredKey(1004U);
						this.label_ActivationResult.Text = Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("SoftwareActivationFailed_InvalidData");
						this.label_ActivationResult.ForeColor = Color.OrangeRed;
						this.label_ActivationResult.Visible = true;
					}
				}
				else
				{
					this.SetFormularControlsDependingEnteredKey(1236U);
					this.label_ActivationResult.Text = Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("SoftwareActivationFailed_ConnectionRefused");
					this.label_ActivationResult.ForeColor = Color.OrangeRed;
					this.label_ActivationResult.Visible = true;
					MessageBox.Show(ErrorMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				this.SetFormularControlsDependingEnteredKey(10U);
				this.label_ActivationResult.Text = Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("SoftwareActivationFailed_LocalInvalidData");
				this.label_ActivationResult.ForeColor = Color.OrangeRed;
				this.label_ActivationResult.Visible = true;
			}
		}

		/// <summary>
		/// Stopping first makes the 1000 ms timer fire once per scheduling. The serial comes from
		/// the text, or from storedLicense when the text is still masked. A cleared stored license
		/// is empty and yields length 0, so no request is sent.
		/// </summary>
		private void timer_Onlineaktivierung_Tick(object sender, EventArgs e)
		{
			this.timer_Onlineaktivierung.Stop();
			string SerialNumber = null;
			if (!this.maskedTextBox_Serial.Text.Contains("●"))
			{
				SerialNumber = this.maskedTextBox_Serial.Text.Replace("-", "");
			}
			else
			{
				SerialNumber = this.storedLicense.Replace("-", "");
			}
			if (SerialNumber.Length == 20)
			{
				this.ValidateLicenseAndSoftwareActivation(SerialNumber);
			}
		}

		/// <summary>
		/// Classifies the serial in this order: expired gives 1460, nonzero ProductType gives 1004,
		/// missing WithMaster gives 1004, VersionNumber below 11 gives 1004, otherwise 0. The
		/// release name comes from VersionNumber + 11, e.g. 11 passes 22. "&amp;" is doubled so the
		/// Label shows it instead of treating it as a mnemonic prefix.
		/// </summary>
		private void SetFormularControlsDependingEnteredKey(HDMShare.ClassHDMComDLL._SERIAL_INFO inSerStrk, string inSerial, bool inShouldValidateOnline, byte[] inActivationData)
		{
			uint SerialCheckResult = 0U;
			bool IgnoreSerial = false;
			if (HDMShare.ClassHDMComDLL.SerialIsExpired(inSerStrk))
			{
				SerialCheckResult = 1460U;
				this.label_LicenseType.ForeColor = Color.OrangeRed;
				this.label_LicenseType.Text = Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("ErrorLicenseKeyRunOut");
				IgnoreSerial = true;
			}
			else
            {
                if (inSerStrk.ProductType != 0)
                {
                    SerialCheckResult = 1004U;
                    this.label_LicenseType.ForeColor = Color.OrangeRed;
                    string text = "[unknown]";
                    // Product types other than 1 and 2 keep the "[unknown]" text.
                    switch (inSerStrk.ProductType)
                    {
                        case 1:
                            text = "WinSCHOOL";
                            break;
                        case 2:
                            text = "KlausurManager";
                            break;
                    }
                    this.label_LicenseType.Text = text + " " + Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("LicenseKey");
                }
                else
                {
                    if (!Convert.ToBoolean(inSerStrk.WithMaster))
                    {
                        SerialCheckResult = 1004U;
                        this.label_LicenseType.ForeColor = Color.OrangeRed;
                        this.label_LicenseType.Text = HDMShare.RENLETIAReleases.asString(Convert.ToByte(inSerStrk.VersionNumber + 11)).Replace("&", "&&") + " - " + inSerStrk.ClientCount.ToString() + " " + Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("User");
                        IgnoreSerial = true;
                    }
                    else
                    {
                        if (inSerStrk.VersionNumber < 11)
                        {
                            SerialCheckResult = 1004U;
                            this.label_LicenseType.ForeColor = Color.OrangeRed;
                            // The user count shown here adds MasterOldClientCount to ClientCount,
                            // e.g. 20 + 5 shows 25.
                            this.label_LicenseType.Text = HDMShare.RENLETIAReleases.asString(Convert.ToByte(inSerStrk.VersionNumber + 11)).Replace("&", "&&") + " " + Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("LicenseWithRENLETIAmaster") + " - " + (inSerStrk.ClientCount + inSerStrk.MasterOldClientCount).ToString() + " " + Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("User");
                            IgnoreSerial = true;
                        }
                        else
                        {
                            SerialCheckResult = 0U;
                            this.label_LicenseType.ForeColor = Color.ForestGreen;
                            this.label_LicenseType.Text = HDMShare.RENLETIAReleases.asString(Convert.ToByte(inSerStrk.VersionNumber + 11)).Replace("&", "&&") + " " + Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("LicenseWithRENLETIAmaster") + " - " + (inSerStrk.ClientCount + inSerStrk.MasterOldClientCount).ToString() + " " + Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("User");
                            IgnoreSerial = true;
                        }
                    }
                }
            }
			// Every branch except a nonzero ProductType sets IgnoreSerial. So a check from typing
			// shows the loading image and defers to the activation timer instead of saving. The
			// type label stays hidden until that finishes.
			if (IgnoreSerial && inShouldValidateOnline)
			{
				this.pictureBox_Loading.Visible = true;
				this.timer_Onlineaktivierung.Start();
			}
			else
			{
				SerialCheckResult = this.SetFormularControlsDependingEnteredKey(SerialCheckResult);
				// The text handler reaches this point only with a nonzero ProductType, which
				// yields 1004. With the two callers shown, a license is saved only after a
				// successful online activation.
				if (SerialCheckResult == 0U && inSerial.Length == 20)
				{
					bool isNewLicense = true;
					if (inSerial == this.mainOptions.GetLicense())
					{
						isNewLicense = false;
					}
					this.mainOptions.AddLicense(inSerial, inActivationData);
					this.mainOptions.FlushOptions();
					// The restart prompt appears only for a license that differs from the stored
					// one, with the master service present and neither stopped nor stop-pending. A
					// restart is stop then start. The start is skipped if the stop returns
					// nonzero, and that code is shown.
					if (isNewLicense && HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService != null && HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService.Status != ServiceControllerStatus.Stopped && HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService.Status != ServiceControllerStatus.StopPending && MessageBox.Show(Form_RENLETIAmasterServiceConfiguration.TranslatedResources.GetString("RestartServiceNecessary").Replace("\\n", Environment.NewLine), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						uint RestartResult = HDMShare.Class_ServiceHelper.GetInstance().StopService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService);
						if (RestartResult == 0U)
						{
							RestartResult = HDMShare.Class_ServiceHelper.GetInstance().StartService(HDMShare.Class_ServiceHelper.GetInstance().RENLETIAmasterService);
						}
						if (RestartResult != 0U)
						{
							MessageBox.Show(RestartResult.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Shows the error picture for any nonzero code and always hides the loading picture. The
		/// type label is shown only for the listed codes. The code is returned unchanged so the
		/// caller can keep using it.
		/// </summary>
		private uint SetFormularControlsDependingEnteredKey(uint inSerialCheckResult)
		{
			this.pictureBox_Error.Visible = (inSerialCheckResult > 0U);
			this.pictureBox_Loading.Visible = false;
			this.label_LicenseType.Visible = ((inSerialCheckResult == 0U || inSerialCheckResult == 1004U || inSerialCheckResult == 183U || inSerialCheckResult == 1236U || inSerialCheckResult == 10U) || inSerialCheckResult == 1460U);
			return inSerialCheckResult;
		}

		/// <summary>
		/// Options are flushed on every close, including the close that follows an update with Yes.
		/// </summary>
		private void Form_RENLETIAmasterServiceConfiguration_FormClosing(object sender, FormClosingEventArgs e)
		{
			HDMShare.HDMComDll.GetInstance(false);
			this.mainOptions.FlushOptions();
		}

		/// <summary>
		/// The dialog edits the shared mainOptions, which are then flushed. Re-running the text
		/// handler resets the indicators and re-checks the current serial, so a valid entry
		/// schedules a new activation through the new proxy.
		/// </summary>
		private void button_Proxy_Click(object sender, EventArgs e)
		{
			Form_ProxySettings frmPS = new Form_ProxySettings(this.mainOptions);
			frmPS.ShowDialog();
			this.mainOptions.FlushOptions();
			this.textBox_AddNewLicense_TextChanged(this.maskedTextBox_Serial, EventArgs.Empty);
		}
	}
}
