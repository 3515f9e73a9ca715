namespace MEATH
{
    /// <summary>
    /// The meter: its link (DLMSCommunication) and its services (DLMSService) are filled in their
    /// own files; DLMSUtil and DLMSConvert are the static helpers.
    /// </summary>
    public partial class DLMSMeter
    {
        public partial class DLMSCommunication
        {
        }

        public partial class DLMSService
        {
        }
    }
}
