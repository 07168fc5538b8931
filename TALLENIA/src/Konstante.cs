namespace TALLENIA
{
    static class Konstante
    {
        public const string ParameterDatei = "Parameter.xml";
        /// <summary>
        /// Absolute path; Util.Logger writes one folder above, in obmeno-pilot-data.
        /// </summary>
        public const string ParameterVerzeichnis = "C:\\obmeno-pilot-data\\OBMENO-VP";
    }
}
