using System.Collections.Generic;

namespace OBVIVAN.Classes
{
    /// <summary>
    /// Result of CWEBInterface.UpdateNutritionalInfo: the service's messages and whether all went well.
    /// </summary>
    public class UpdateNutritionalInfoResult
    {
        public string[] WsResult { get; set; }
        public bool Status { get; set; }
    }

    /// <summary>
    /// Result of CWEBInterface.UpdateSchool: the progress messages and whether all went well.
    /// </summary>
    public class UpdateSchoolResult
    {
        public List<string> WsResult { get; set; }
        public bool Status { get; set; }
    }
}
