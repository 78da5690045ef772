using System;
using Sp.Agent;
using Sp.Agent.Local;

namespace BralaRel.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the given check, then asks the licence agent whether the product holds a valid licence.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            checkSoftwarePotentialLicencing?.Invoke();
            return new LocalAgentContext().CreateTools4Bim_2025ProductContext().HasValidLicense();
        }
    }
}
