/*
 * Prints each version argument after the app name given first, or the validation message when
 * construction rejects that argument.
 */
using System;
using Versioning.NetModel;

String appName = args[0];
for (int i = 1; i < args.Length; i++)
{
    try
    {
        AlphaVersionInfo info = new AlphaVersionInfo(appName, args[i]);
        Console.WriteLine(info.AppName + " " + info.VersionNumber);
    }
    catch (ArgumentException ex)
    {
        Console.WriteLine(ex.Message);
    }
}
