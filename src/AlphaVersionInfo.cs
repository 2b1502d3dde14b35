/*
 * Describes an application release: its name, version label, four-part version number and flags
 * for breaking changes and installer type. The full constructor runs the static format check and
 * throws ArgumentException on failure. The other constructors and the public setters accept any
 * value, so they can hold an unchecked VersionNumber.
 */
using System;
using System.Text.RegularExpressions;

namespace Versioning.NetModel
{
    public class AlphaVersionInfo
    {
        public int Id { get; set; }
        public String AppName { get; set; }
        public String VersionName { get; set; }
        public String VersionNumber { get; set; }
        public Boolean HasBreakingChanges { get; set; }
        public Boolean IsInnoSetupExe { get; set; }
        public String Extra { get; set; }

        public AlphaVersionInfo() { }

        public AlphaVersionInfo(String AppName)
        {
            this.AppName = AppName;
        }

        /// <summary>
        /// The check runs before any property is assigned, so a bad version number throws with no
        /// fields set.
        /// </summary>
        public AlphaVersionInfo(String AppName, String VersionNumber, String VersionName = null, Boolean HasBreakingChanges = false, Boolean IsInnoSetupExe = false)
        {
            String ErrorMessage;
            if (!ValidVersionNumber(VersionNumber, out ErrorMessage))
                throw new ArgumentException(ErrorMessage);
            this.AppName = AppName;
            this.VersionName = VersionName;
            this.VersionNumber = VersionNumber;
            this.HasBreakingChanges = HasBreakingChanges;
            this.IsInnoSetupExe = IsInnoSetupExe;
        }

        public static Boolean ValidVersionNumber(String VersionNumber, out String ErrorMessage)
        {
            ErrorMessage = null;
            // Null, empty or whitespace input fails first; otherwise the string must contain four
            // dot-separated digit groups, e.g. 2.10.0.37.
            if (String.IsNullOrWhiteSpace(VersionNumber) || !Regex.IsMatch(VersionNumber, @"[0-9]+\.[0-9]+\.[0-9]+\.[0-9]+"))
            {
                ErrorMessage = "Invalid version number. Accepted format: {Major}.{Minor}.{Patch}.{Revision}";
                return false;
            }
            return true;
        }
    }
}
