namespace FENLETEC.Tool.Version
{
    public sealed class Version
    {
        public static string ActualVersion
        {
            get
            {
                return version;
            }
        }
        /// <summary>
        /// Keep in step with the version string: 2.7.9 gives 2*1000000 + 7*1000 + 9 = 2007009.
        /// </summary>
        public static int ActualVersionAsInt = 2007009;
        private static string version = "2.7.9";
        /// <summary>
        /// Private, so the class is never instantiated.
        /// </summary>
        private Version()
        {
        } // End of the Version.Version constructor

        public static void ToActualVersion()
        {
        } // End of the Version.ToActualVersion method
    } // End of the Version class
} // End of the FENLETEC.Tool.Version namespace
