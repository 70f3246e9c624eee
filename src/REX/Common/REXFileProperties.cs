/*
 * Assembly metadata constants; Version is joined at compile time from Major, Minor, Patch and
 * Compilation with dots, so changing any one part changes Version as well.
 */
namespace REX.Common
{
    internal class REXFileProperties
    {
        public const string Major = "2027";
        public const string Minor = "0";
        public const string Patch = "0";
        public const string Compilation = "5402";
        public const string Version = Major + "." + Minor + "." + Patch + "." + Compilation;
        public const string Company = "Example Software Ltd.";
        public const string Copyright = "© 2026 Example Software Ltd. All rights reserved.";
        public const string Trademark = "Example Software Ltd.";
    }
}
