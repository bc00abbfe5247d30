/*
 * Holds the upper-case software package type codes, matching the Type values described on
 * SoftwarePackageVersionBase, as static readonly strings rather than compile-time constants.
 */
namespace Ellera.Platform.FieldManagement.Models.Constants
{
    public static class SoftwarePackageTypeCodes
    {
        public static readonly string Application = "APPLICATION";
        public static readonly string Bundle = "BUNDLE";
        public static readonly string Dependency = "DEPENDENCY";
        public static readonly string File = "FILE";
        public static readonly string Module = "MODULE";
        public static readonly string Service = "SERVICE";
    }
}
