/*
 * Plain connection settings; Example's Program fills them from defaults and arguments before
 * connecting.
 */
namespace Entities.Commons
{
    public class ConnectInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
