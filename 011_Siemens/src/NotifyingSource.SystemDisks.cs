/*
 * Queries WMI's Win32_DiskDrive class for each disk drive's DeviceId and Caption, and lazily
 * yields them as name/value pairs.
 */
using System.Collections.Generic;
using System.Management;

internal sealed partial class NotifyingSource : IBundleProcessor, ILifecycle
{
    public IEnumerable<NameValue> GetSystemDisks()
    {
        // Because this is an iterator, the query runs only when enumeration starts, and ending
        // enumeration early disposes the searcher and the result collection.
        using (var searcher = new ManagementObjectSearcher(@"Select DeviceId, Caption From Win32_diskdrive"))
        using (var disks = searcher.Get())
        {
            foreach (object item in disks)
            {
                var device = item as ManagementObject;
                if (device == null)
                {
                    continue;
                }
                // Missing properties become empty strings, so a NameValue never receives null.
                var deviceIdStr = device["DeviceId"]?.ToString() ?? string.Empty;
                var captionStr = device["Caption"]?.ToString() ?? string.Empty;
                yield return new NameValue(deviceIdStr, captionStr);
            }
        }
    }
}
