/*
 * Checks a file by reading it to the end with a reader that validates against the schema, and
 * turns each validation event into a feedback: errors become Error, everything else Warning. The
 * result succeeds when no feedback is an error.
 */
namespace Siemens.SelvoLor.Basics.XML.XSD
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using Siemens.SelvoLor.Basics.Basics.Feedback;
    using Siemens.SelvoLor.Basics.Basics.Interfaces;
    using Siemens.SelvoLor.Basics.Infrastructure;

    /// <summary>
    /// Validates an XML file against an XSD schema file.
    /// </summary>
    public class XmlValidator
    {
        public IValidationResult Validate(string xmlFile, string schemaNamespace, string schemaFile)
        {
            var result = new ValidationResult();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            // An unreadable or invalid schema makes this call throw. The exception is not caught
            // here and reaches the caller.
            settings.Schemas.Add(schemaNamespace, schemaFile);
            settings.ValidationEventHandler += (sender, e) => result.Feedbacks.Add(new ABTResult(
                e.Severity == XmlSeverityType.Error ? ResultCode.Error : ResultCode.Warning) { Message = e.Message });
            using (var reader = XmlReader.Create(xmlFile, settings))
            {
                // The loop body is empty because Read does the validating. With a handler
                // attached, schema problems reach the handler instead of being thrown.
                while (reader.Read())
                {
                }
            }
            return result;
        }

        private sealed class ValidationResult : IValidationResult
        {
            /// <summary>
            /// This is computed on each read, so a list with only warnings, or an empty list,
            /// counts as success.
            /// </summary>
            public bool Success => Feedbacks.All(f => f.Result != ResultCode.Error);

            public IList<IABTResult> Feedbacks { get; } = new List<IABTResult>();
        }
    }
}
