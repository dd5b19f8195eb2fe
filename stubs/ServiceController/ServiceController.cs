// Stand-in for the Windows service manager, which these machines lack (Mono's ServiceController throws
// NotImplementedException on Linux). It gives the members of System.ServiceProcess that the program calls.
// Each installed service is a file named after it in the folder "Services" beside the program, holding
// its state; a service without a file is not installed.
using System.ComponentModel;
using System.IO;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StopPending = 3,
        Running = 4,
        Paused = 7
    }

    public class ServiceController
    {
        private readonly string name;
        private ServiceControllerStatus? status;

        public ServiceController(string name)
        {
            this.name = name;
        }

        private string StateFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Services", this.name); }
        }

        // Read once and kept until Refresh, as on Windows.
        public ServiceControllerStatus Status
        {
            get
            {
                if (this.status == null)
                {
                    if (!File.Exists(this.StateFile))
                    {
                        throw this.Failure("was not found", 1060);
                    }
                    this.status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(this.StateFile).Trim());
                }
                return this.status.Value;
            }
        }

        public void Refresh()
        {
            this.status = null;
        }

        public void Start()
        {
            this.Refresh();
            if (this.Status != ServiceControllerStatus.Stopped && this.Status != ServiceControllerStatus.Paused)
            {
                throw this.Failure("cannot be started", 1056);
            }
            File.WriteAllText(this.StateFile, ServiceControllerStatus.Running.ToString());
        }

        public void Stop()
        {
            this.Refresh();
            if (this.Status != ServiceControllerStatus.Running)
            {
                throw this.Failure("cannot be stopped", 1062);
            }
            File.WriteAllText(this.StateFile, ServiceControllerStatus.Stopped.ToString());
        }

        private InvalidOperationException Failure(string what, int errorCode)
        {
            return new InvalidOperationException("Service " + this.name + " " + what + ".", new Win32Exception(errorCode));
        }
    }
}
