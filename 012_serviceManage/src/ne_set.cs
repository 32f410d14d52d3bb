namespace service_Manage
{
    /// <summary>
    /// Values of the server's status messages (dbo.t_server_mesage.message_txt).
    /// </summary>
    public class ne_set
    {
        /// <summary>
        /// server_client_status when the server's SQL may be upgraded.
        /// </summary>
        public const string 封板_支持 = "封板_支持";
    }
}
