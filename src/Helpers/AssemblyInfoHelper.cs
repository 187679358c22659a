namespace LorraRex.PowerTools.PSSnapin.Helpers
{
    using System;
    using System.Reflection;
    using System.IO;


    /// <summary>
    /// Static class that allows you to access the AssemblyInfo attributes programmatically
    /// </summary>
    public static class AssemblyInfoHelper
    {
        #region Version

        /// <summary>
        /// Gets the Version of the specified assembly
        /// </summary>
        /// <remarks>Refers to AssemblyVersion entry in assembly manifests</remarks>
        /// <returns>Version</returns>
        public static Version Version
        {
            get
            {
                // GetCallingAssembly resolves to the assembly whose code reads this property, so
                // each value here describes the caller's assembly rather than this helper's own.
                return Assembly.GetCallingAssembly().GetName().Version;
            }
        }

        #endregion
        #region Title

        /// <summary>
        /// Gets the title of the specified assembly.
        /// </summary>
        /// <returns>The value of the AssemblyTitleAttribute if present, otherwise, the file name of the specified assembly.</returns>
        public static string Title
        {
            get
            {
                object[] attrArray;

                // Inherited attributes are ignored, and only the first match is read.
                attrArray = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attrArray.Length > 0)
                {
                    AssemblyTitleAttribute attr = (AssemblyTitleAttribute)attrArray[0];
                    // A title attribute that is present but empty falls through to the file-name
                    // fallback below.
                    if (attr.Title.Length > 0) return attr.Title;
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetCallingAssembly().CodeBase);
            }
        }

        #endregion
        #region ProductName

        /// <summary>
        /// Gets the product name of the specified assembly.
        /// </summary>
        /// <returns>The value of the AssemblyProductAttribute if present, otherwise, an empty string.</returns>
        public static string ProductName
        {
            get
            {
                object[] attrArray;

                attrArray = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (attrArray.Length == 0) return "";
                else return ((AssemblyProductAttribute)attrArray[0]).Product;
            }
        }

        #endregion
        #region Description

        /// <summary>
        /// Gets the description of the specified assembly.
        /// </summary>
        /// <returns>The value of the AssemblyDescriptionAttribute if present, otherwise, an empty string.</returns>
        public static string Description
        {
            get
            {
                object[] attrArray;

                attrArray = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                if (attrArray.Length == 0) return "";
                else return ((AssemblyDescriptionAttribute)attrArray[0]).Description;
            }
        }
        #endregion
        #region Copyright

        /// <summary>
        /// Gets the copyright holder of the specified assembly.
        /// </summary>
        /// <returns>The value of the AssemblyCopyrightAttribute if present, otherwise, an empty string.</returns>
        public static string CopyrightHolder
        {
            get
            {
                object[] attrArray;

                attrArray = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if (attrArray.Length == 0) return "";
                else return ((AssemblyCopyrightAttribute)attrArray[0]).Copyright;
            }
        }

        #endregion
        #region Company

        /// <summary>
        /// Gets the company of the specified assembly.
        /// </summary>
        /// <returns>The value of the AssemblyCompanyAttribute if present, otherwise, an empty string.</returns>
        public static string CompanyName
        {
            get
            {
                object[] attrArray;

                attrArray = Assembly.GetCallingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                if (attrArray.Length == 0) return "";
                else return ((AssemblyCompanyAttribute)attrArray[0]).Company;
            }
        }

        #endregion
    }
}
