/*
 * Describes a PowerShell snap-in for registration. RunInstaller(true) lets installer tools run it,
 * and the overridden properties supply the fixed name, vendor, resource string and description
 * they record.
 */
using System.ComponentModel;
using System.Management.Automation;

namespace ExtendedEventsManager.Library.PowerShell
{
    [RunInstaller(true)]
    public class AccessDBProviderPSSnapIn06 : PSSnapIn
    {
        public AccessDBProviderPSSnapIn06()
            : base()
        {
        }

        /// <summary>
        /// This Name is the identifier used when the snap-in is added to a session.
        /// </summary>
        public override string Name
        {
            get { return "AccessDBProviderPSSnapIn06"; }
        }

        public override string Vendor
        {
            get { return "Microsoft"; }
        }

        public override string VendorResource
        {
            get { return "AccessDBProviderPSSnapIn06,Microsoft"; }
        }

        public override string Description
        {
            get { return "This is a PowerShell snap-in that includes the MS-Access DB PowerShell Provider ."; }
        }
    }
}
