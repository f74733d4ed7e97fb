namespace Siemens.SelvoLor.Basics.Infrastructure
{
    using System.Collections.Generic;
    using Siemens.SelvoLor.Basics.Basics.Interfaces;

    /// <summary>
    /// Result of a schema validation: Success, and one feedback per problem found.
    /// </summary>
    public interface IValidationResult
    {
        bool Success { get; }

        IList<IABTResult> Feedbacks { get; }
    }
}
