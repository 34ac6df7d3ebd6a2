using System;
using System.ComponentModel;
using System.Threading;
using CSStudio6Lib;
using VersionItem;

// A release of an application, with the release before it in its history.
var item = new VersionItemClass
{
    VersionAppName = "Studio",
    VersionAliaName = "Studio workstation",
    VersionPath = "Studio",
    VersionNum = "6.1.0",
    VersionDate = new DateTime(2026, 12, 1),
    VersionInfo = "Adds the square wave techniques.",
};
item.HisItems.Add(new VersionItemClass { VersionAppName = "Studio", VersionNum = "6.0.0", VersionDate = new DateTime(2026, 6, 1) });

// As a property grid shows it: each property under its display name, its value as its converter writes it.
foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
    Console.WriteLine($"{property.DisplayName}: {property.Converter.ConvertToString(property.GetValue(item))}");
foreach (IVBaseItem earlier in item.HisItems)
    Console.WriteLine($"  earlier version: {earlier.VersionNum}");

if (!OperatingSystem.IsWindows())
{
    Console.WriteLine("The studio is a COM component and needs Windows; it is not run here.");
    return;
}

var studio = new CSStudio6Class();
if (!studio.FindDeviceInCom())
{
    Console.WriteLine("No workstation was found.");
    return;
}
Console.WriteLine($"Serial number: {studio.GetSerialNumber()}");
Console.WriteLine($"Library version: {studio.GetLibVersion()}");

// One cycle of CV: wait 2 s, from 0 V up to 0.8 V, down to -0.2 V, back to 0 V at 0.1 V/s.
if (!studio.SetCVParams(2f, 0f, 0.8f, -0.2f, 0f, 0.1f, 10f, 1) || !studio.DeviceStart())
{
    Console.WriteLine($"The experiment did not start: {studio.GetLastError()}");
    return;
}
while (!studio.ExpIsEnd())
    Thread.Sleep(100);
Console.WriteLine($"Points measured: {studio.GetValuesCount()}");
