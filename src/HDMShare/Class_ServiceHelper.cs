/*
 * Finds three Windows services by name and starts or stops them, reporting the outcome as a
 * Windows error code. Each property builds a fresh controller through GetService, which reads
 * Status once to tell an installed service from a missing one. StartService and StopService both
 * go through ChangeService, which sends the command and then polls until the wanted state is
 * reached or thirty seconds pass.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;

namespace HDMShare
{
    // The three services that the configuration shows, and their start and stop.
    public class Class_ServiceHelper
    {
        public const string RENLETIAmasterServiceName = "RENLETIAmaster11";
        public const string RENLETIAremoteServiceName = "RENLETIAremote11";
        public const string RENLETIAdeployGatewayServiceName = "RENLETIAdeployGateway11";

        /// <summary>
        /// This object is created when the class is first used, and the private constructor makes
        /// it the only one GetInstance hands out.
        /// </summary>
        private static readonly Class_ServiceHelper instance = new Class_ServiceHelper();

        private Class_ServiceHelper()
        {
        }

        public static Class_ServiceHelper GetInstance()
        {
            return instance;
        }

        // Each read gives a new controller, so its Status is current; null where the service isn't installed.
        public ServiceController RENLETIAmasterService
        {
            get { return GetService(RENLETIAmasterServiceName); }
        }

        public ServiceController RENLETIAremoteService
        {
            get { return GetService(RENLETIAremoteServiceName); }
        }

        public ServiceController RENLETIAdeployGatewayService
        {
            get { return GetService(RENLETIAdeployGatewayServiceName); }
        }

        // 0, or the Windows error code of the failure; 1053 where the service doesn't answer in time.
        public uint StartService(ServiceController inService)
        {
            return ChangeService(inService, ServiceControllerStatus.Running);
        }

        public uint StopService(ServiceController inService)
        {
            return ChangeService(inService, ServiceControllerStatus.Stopped);
        }

        private static ServiceController GetService(string inName)
        {
            ServiceController service = new ServiceController(inName);
            try
            {
                // Reading Status makes the controller look the service up, and for an unknown name
                // this throws InvalidOperationException, which becomes null.
                ServiceControllerStatus status = service.Status;
                return service;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>
        /// inService must not be null, because a NullReferenceException from Start or Stop is not
        /// caught here.
        /// </summary>
        private static uint ChangeService(ServiceController inService, ServiceControllerStatus inWanted)
        {
            try
            {
                if (inWanted == ServiceControllerStatus.Running)
                {
                    inService.Start();
                }
                else
                {
                    inService.Stop();
                }
            }
            catch (InvalidOperationException ex)
            {
                Win32Exception error = ex.InnerException as Win32Exception;
                // The inner Win32Exception carries the system's code, e.g. 1056 for a service that
                // is already running; without one, the failure is reported as 1053.
                return error != null ? (uint)error.NativeErrorCode : 1053U;
            }
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // The controller keeps the status it read earlier until Refresh, so without this call
            // the loop would compare a stale value.
            inService.Refresh();
            while (inService.Status != inWanted)
            {
                if (DateTime.Now > deadline)
                {
                    return 1053U;
                }
                // Polling every 250 ms gives about 120 checks before the 30-second deadline
                // returns 1053.
                Thread.Sleep(250);
                inService.Refresh();
            }
            return 0U;
        }
    }
}
