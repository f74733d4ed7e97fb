/*
 * Validates XML files against XSD schemas found beside the folder that holds the executing
 * assembly, and reports problems only as trace warnings. A user-level environment variable,
 * resolved once and cached, chooses the mode. Unless the variable matches one specific value,
 * every call validates; when it matches, each name is validated only on its first call. Missing
 * files, failed validations and exceptions never reach the caller.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using Siemens.SelvoLor.Basics.XML.XSD;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

/// <summary>
/// Validates XML files against an XSD schema.
/// </summary>
internal static class SchemaValidationHelper
{
    private static readonly XmlValidator validator = new XmlValidator();
    private static readonly List<string> validatedNames = new List<string>();
    private static ConfigSource configSource;
    private static ConfigSource GetConfigSource()
    {
        // The variable is read only while the field holds Unknown. ParseConfigSource never returns
        // Unknown, so after one resolution the variable is not read again; an error while reading
        // it counts as Enabled.
        if (configSource == ConfigSource.Unknown)
        {
            try
            {
                configSource = ParseConfigSource(Environment.GetEnvironmentVariable(StringTable.Get(1032906740), EnvironmentVariableTarget.User));
            }
            catch (Exception)
            {
                configSource = ConfigSource.Enabled;
            }
        }
        return configSource;
    }
    private static ConfigSource ParseConfigSource(string value)
    {
        // Only an exact, case-sensitive match selects Disabled; a missing variable or any other
        // text gives Enabled.
        if (value != null && value.Equals(StringTable.Get(1032906734), StringComparison.Ordinal))
        {
            return ConfigSource.Disabled;
        }
        return ConfigSource.Enabled;
    }
    public static void ValidateFile(string xmlFile, string schemaNamespace, string schemaFile, string name)
    {
        if (ShouldValidate(name))
        {
            Validate(xmlFile, schemaNamespace, schemaFile, name);
        }
    }
    private static bool ShouldValidate(string name)
    {
        if (GetConfigSource() == ConfigSource.Enabled)
        {
            return true;
        }
        // In Disabled mode the first call for a name records it and validates, and later calls for
        // the same name are skipped.
        if (validatedNames.Contains(name))
        {
            return false;
        }
        validatedNames.Add(name);
        return true;
    }
    private static void Validate(this string xmlFile, string schemaNamespace, string schemaFile, string name)
    {
        // Any exception from locating or validating is swallowed, and a missing XML or schema file
        // silently skips validation.
        try
        {
            string schemaPath = GetSchemaPath(schemaFile);
            if (File.Exists(xmlFile) && File.Exists(schemaPath))
            {
                IValidationResult result = validator.Validate(xmlFile, schemaNamespace, schemaPath);
                if (result.Success || result.Feedbacks == null || result.Feedbacks.Count < 1)
                {
                    return;
                }
                // Repeated messages are dropped and the rest are joined, each followed by a
                // newline.
                string messages = result.Feedbacks.Select(feedback => feedback.Message).Distinct().Aggregate(string.Empty, (text, message) => text + message + Environment.NewLine);
                Trace.TraceWarning(string.Format(CultureInfo.CurrentCulture, StringTable.Get(1032906653), name, Environment.NewLine, messages));
            }
        }
        catch (Exception)
        {
        }
    }
    private static string GetSchemaPath(string schemaFile)
    {
        // The schema is looked up one level above the assembly's folder: an assembly in C:\app\bin
        // with schema file a.xsd resolves to C:\app\a.xsd.
        return Path.Combine(Directory.GetParent(Assembly.GetExecutingAssembly().Location).Parent.FullName, schemaFile);
    }
}
