/*
 * Returns an empty string for every variable and target asked for.
 */
using System;

static class EnvironmentHelper
{
    public static string GetEnvironmentValue(string variable, EnvironmentVariableTarget target)
    {
        return string.Empty;
    }
}
