// Stand-in for ClickOnce (System.Deployment.Application), a Windows deployment host that is not
// on this machine: the program is never deployed here, so CurrentDeployment answers "not
// deployed" the way ClickOnce does for a program started outside it.
using System;

namespace System.Deployment.Application
{
    public class InvalidDeploymentException : InvalidOperationException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Application is not installed."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
