/*
 * Registers a resolver that maps Java class names in the com/microsoft/clarity package to managed
 * types, so the runtime can find ClaritySdk from its differing Java name.
 */
namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        static string[] package_com_microsoft_clarity_mappings;

        public static void RegisterPackages ()
        {
            TypeManager.RegisterPackages (
                new string[] { "com/microsoft/clarity" },
                new System.Converter<string, System.Type>[] { lookup_com_microsoft_clarity_package });
        }

        /// <summary>
        /// Type.GetType with a runtime string gets flagged by the trimming analysis, hence the
        /// suppression.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
        static System.Type Lookup (string[] mappings, string javaType)
        {
            string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
            if (managedType == null)
                return null;
            return System.Type.GetType (managedType);
        }

        static System.Type lookup_com_microsoft_clarity_package (string klass)
        {
            if (package_com_microsoft_clarity_mappings == null) {
                // Built lazily on first lookup as "java:managed" pairs; for example,
                // "com/microsoft/clarity/Clarity" resolves to Com.Microsoft.Clarity.ClaritySdk,
                // and a class with no entry gets null.
                package_com_microsoft_clarity_mappings = new string[] {
                    "com/microsoft/clarity/Clarity:Com.Microsoft.Clarity.ClaritySdk",
                };
            }
            return Lookup (package_com_microsoft_clarity_mappings, klass);
        }
    }
}
