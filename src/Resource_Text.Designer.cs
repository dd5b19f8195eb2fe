using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace RENLETIA.master_Service_Configuration
{
    [CompilerGenerated, DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource_Text
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resource_Text()
        {
        }

        internal static string ErrorLicenseKeyRunOut
        {
            get
            {
                return ResourceManager.GetString("ErrorLicenseKeyRunOut", resourceCulture);
            }
        }

        internal static string HintClosingCentralServiceForUpdateCaption
        {
            get
            {
                return ResourceManager.GetString("HintClosingCentralServiceForUpdateCaption", resourceCulture);
            }
        }

        internal static string HintClosingCentralServiceForUpdateText
        {
            get
            {
                return ResourceManager.GetString("HintClosingCentralServiceForUpdateText", resourceCulture);
            }
        }

        internal static string LicenseKey
        {
            get
            {
                return ResourceManager.GetString("LicenseKey", resourceCulture);
            }
        }

        internal static string LicenseWithRENLETIAmaster
        {
            get
            {
                return ResourceManager.GetString("LicenseWithRENLETIAmaster", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string RestartServiceNecessary
        {
            get
            {
                return ResourceManager.GetString("RestartServiceNecessary", resourceCulture);
            }
        }

        internal static string SoftwareActivationCompleted
        {
            get
            {
                return ResourceManager.GetString("SoftwareActivationCompleted", resourceCulture);
            }
        }

        internal static string SoftwareActivationFailed_ConnectionRefused
        {
            get
            {
                return ResourceManager.GetString("SoftwareActivationFailed_ConnectionRefused", resourceCulture);
            }
        }

        internal static string SoftwareActivationFailed_InvalidData
        {
            get
            {
                return ResourceManager.GetString("SoftwareActivationFailed_InvalidData", resourceCulture);
            }
        }

        internal static string SoftwareActivationFailed_LocalInvalidData
        {
            get
            {
                return ResourceManager.GetString("SoftwareActivationFailed_LocalInvalidData", resourceCulture);
            }
        }

        internal static string User
        {
            get
            {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("RENLETIA.master_Service_Configuration.Resource_Text", typeof(Resource_Text).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
