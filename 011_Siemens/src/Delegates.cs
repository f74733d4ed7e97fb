/*
 * Declares delegate signatures for status callbacks, context filtering, string mapping and logging
 * with a level.
 */
using Siemens.BT.Messaging;

internal delegate ClientConnection StatusCallback(string name, int status);

internal delegate bool ContextFilter(string name, Context context);

internal delegate string StringMapper(string value);

internal delegate void LogCallback(string message, int level);
