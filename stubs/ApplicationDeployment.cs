// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, compiled only in the
// non-Windows build: Mono's System.Deployment.dll holds no types. The program is never installed through
// ClickOnce here, so it is not network deployed and has no deployment to report. Only the members that
// form_configAIS.version calls.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get
            {
                return false;
            }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get
            {
                throw new InvalidOperationException("Application identity is not set.");
            }
        }

        public Version CurrentVersion
        {
            get
            {
                return null;
            }
        }
    }
}
