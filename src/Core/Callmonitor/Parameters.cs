/*
 * Plain settings holders; Service builds its Fritzbox monitor from FritzboxParameters alone.
 */
namespace Minotra.Core.Callmonitor
{
    public class FritzboxParameters
    {
        public string Ip { get; set; }
        public int Port { get; set; }
    }

    public class SpeedportParameters
    {
        public string Ip { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
