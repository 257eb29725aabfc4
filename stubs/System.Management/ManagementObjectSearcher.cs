// Stand-in for WMI, the Windows host service that Mono's System.Management cannot query:
// used by builds off Windows. It answers the Win32_BaseBoard query with the board serial that
// Linux shows in /sys/class/dmi/id/board_serial, or an empty string where that is unreadable.
namespace System.Management
{
    using System.Collections.Generic;
    using System.IO;

    public class ManagementObjectSearcher
    {
        private const string BoardSerialFile = "/sys/class/dmi/id/board_serial";

        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var objects = new ManagementObjectCollection();
            if (query.IndexOf("Win32_BaseBoard", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var board = new ManagementObject();
                board.Properties["SerialNumber"] = ReadBoardSerial();
                objects.Add(board);
            }
            return objects;
        }

        private static string ReadBoardSerial()
        {
            try
            {
                return File.ReadAllText(BoardSerialFile).Trim();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        internal Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public object this[string propertyName] => Properties[propertyName];
    }
}
