using System.Collections.Generic;
using Siemens.SelvoLor.Basics.Naming;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Context of a naming validation: the naming settings and the objects with their names.
    /// </summary>
    public interface IValidationContextExt
    {
        BuildingNaming BuildNameSettings { get; set; }

        IDictionary<INamingTarget, string> ObjectCollection { get; set; }
    }
}
