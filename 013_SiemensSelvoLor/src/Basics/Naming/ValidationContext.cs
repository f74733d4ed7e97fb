/*
 * Carries the naming settings and a map from naming targets to strings for validation, and both
 * stay null until set.
 */
namespace Siemens.SelvoLor.Basics.Naming
{
    using System.Collections.Generic;

    using Siemens.SelvoLor.Basics.Interfaces;

    internal class ValidationContext : IValidationContextExt
    {
        public BuildingNaming BuildNameSettings { get; set; }

        public IDictionary<INamingTarget, string> ObjectCollection { get; set; }
    }
}
