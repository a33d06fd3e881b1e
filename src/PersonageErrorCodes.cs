/*
 * Error code constants shared by the Personage exceptions.
 */
namespace QuaviNia.XTime.Personage
{
    public static class PersonageErrorCodes
    {
        /// <summary>
        /// This also names the localization resource, and matches the "Personage:" code prefix that
        /// the module maps.
        /// </summary>
        public const string ModuleName = "Personage";
        public const string ParameterTypeError = "Personage:00001";
        public const string ParameterValueError = "Personage:00002";
        public const string DataNotExistsError = "Personage:00003";

        public const string CodeAlreadyExistsError = "Personage:00004";
 
        public const string DataAlreadyExistsError = "Personage:00005";
 
        public const string StatusError = "Personage:00006";
    }
}
