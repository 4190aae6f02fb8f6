namespace MelroLor.SharedObjects.Progress
{
    /// <summary>
    /// A progress window's caller side: title, activities and limits.
    /// </summary>
    public interface IProgress
    {
        string ProgressTitle { get; set; }
        string CurrentActivity { get; set; }
        string LoggingActivity { get; set; }
        int DownloadMaxLimit { set; }
        int InstallMaxLimit { set; }
        UpdateStatus ActiveStatus { set; }
        bool Status { get; set; }
        void StartProgress();
        void StopProgress();
    }
}
