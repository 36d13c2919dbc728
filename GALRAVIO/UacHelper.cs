using System.Security.Principal;

namespace GALRAVIO
{
    public static class UacHelper
    {
        /// <summary>
        /// True when this process runs with administrator rights.
        /// </summary>
        public static bool IsProcessElevated
        {
            get
            {
                return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}
