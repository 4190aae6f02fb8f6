namespace MelroLor.SharedObjects.PatManager.Engine
{
    public delegate void PatConnectionStatusHandler(object sender, bool isConnected);

    /// <summary>
    /// The pay-at-table engine: answers the table terminal's requests while it runs.
    /// </summary>
    public interface IPatManager
    {
        void StartPatEngine();
        void StopPatEngine();
        event PatConnectionStatusHandler UpdatePatConnectionStatus;
    }
}
