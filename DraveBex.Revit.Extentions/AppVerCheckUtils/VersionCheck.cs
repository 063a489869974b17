using System;
using System.Linq;
using System.Net;
using DraveBex.CommonControls.HelperClasses;
using DraveBex.Utilities.AppDomainUtils;

namespace DraveBex.Revit.Extentions.AppVerCheckUtils;

public static class VersionCheck
{
    /// <summary>
    /// The update service's address, read once from the UpdateServiceUrl setting; empty: no update check.
    /// </summary>
    public static string UpdateServiceUrl { get; set; } = ConfigAppDomain.GetSetting("UpdateServiceUrl");

    /// <summary>
    /// True, with the update's download address in updateUrl, when the update service lists a newer
    /// version of this app than major.minor.build. No address, no answer or no entry: false.
    /// </summary>
    public static bool IsUpdateRequiredForCurrentBuild(string appShortName, ref string updateUrl, string packageId, int versionMinor, int versionMajor, int versionBuild)
    {
        if (string.IsNullOrEmpty(UpdateServiceUrl))
        {
            return false;
        }
        List<UpdateEntry> entries;
        try
        {
            entries = JsonDeserializer<List<UpdateEntry>>.DeserializeJsonFromUrl(UpdateServiceUrl);
        }
        catch (WebException)
        {
            return false;
        }
        UpdateEntry entry = entries?.FirstOrDefault(e => e.PackageId == packageId && e.AppShortName == appShortName);
        if (entry == null || new Version(entry.VersionMajor, entry.VersionMinor, entry.VersionBuild) <= new Version(versionMajor, versionMinor, versionBuild))
        {
            return false;
        }
        updateUrl = entry.DownloadUrl;
        return true;
    }

    /// <summary>
    /// The text of the update entry: a package of several components is updated as a whole.
    /// </summary>
    public static string GetUpdateFunctionName(int componentCount, string packageName) =>
        componentCount > 1 ? "Update the whole " + packageName + " package" : "Update " + packageName;
}
