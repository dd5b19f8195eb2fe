/*
 * Serializes itself with DataContractSerializer, which writes the private licence and activation
 * fields along with Language and Proxy, and which builds loaded objects without running the
 * constructor. Until Authenticate succeeds, LoadOptions and FlushOptions return without touching
 * the file, and the object keeps its constructor defaults. LoadOptions copies a stored object's
 * fields into this instance, so references held elsewhere stay valid across a load.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;

namespace HDMShare
{
    // The program's options, kept in one XML file beside the program. They are read and written
    // only after Authenticate has accepted a token.
    [DataContract(Name = "Options", Namespace = "")]
    public class Options
    {
        private static readonly string OptionsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Options.xml");

        /// <summary>
        /// This field is not a DataMember, so it is never written; a loaded copy stays
        /// unauthenticated, which is harmless because only its fields are used.
        /// </summary>
        private bool authenticated = false;

        [DataMember]
        private string license = null;

        [DataMember]
        private byte[] activationData = null;

        public Options()
        {
            // For a German user interface, the default language is "de".
            this.Language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            this.Proxy = new ProxySettings();
        }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public ProxySettings Proxy { get; set; }

        // The token is the ticks of a moment shortly ahead, encrypted with CryptString. It is accepted
        // while that moment has not passed.
        public bool Authenticate(string inToken)
        {
            try
            {
                // The token must decrypt to a tick count; bad Base64 or non-numeric text throws
                // FormatException and counts as a refusal.
                long validUntil = Convert.ToInt64(SharedFunctions.DecryptString(inToken, "<AUTHENTICATION_KEY>"));
                // A token whose tick count lies one tick in the past is refused, while one equal
                // to the current ticks still passes.
                this.authenticated = DateTime.Now.Ticks <= validUntil;
            }
            catch (FormatException)
            {
                this.authenticated = false;
            }
            return this.authenticated;
        }

        public void LoadOptions()
        {
            if (!this.authenticated || !File.Exists(OptionsFile))
            {
                return;
            }
            using (FileStream stream = File.OpenRead(OptionsFile))
            {
                Options stored = (Options)new DataContractSerializer(typeof(Options)).ReadObject(stream);
                this.license = stored.license;
                this.activationData = stored.activationData;
                // A file without Language or Proxy gives null here, because the constructor did
                // not run during the read; the current values or new defaults are kept instead.
                this.Language = stored.Language ?? this.Language;
                this.Proxy = stored.Proxy ?? new ProxySettings();
            }
        }

        public void FlushOptions()
        {
            if (!this.authenticated)
            {
                return;
            }
            using (FileStream stream = File.Create(OptionsFile))
            {
                new DataContractSerializer(typeof(Options)).WriteObject(stream, this);
            }
        }

        public string GetLicense()
        {
            return this.license;
        }

        /// <summary>
        /// This changes memory only; FlushOptions is needed to persist the key.
        /// </summary>
        public void AddLicense(string inLicense, byte[] inActivationData)
        {
            this.license = inLicense;
            this.activationData = inActivationData;
        }
    }
}
