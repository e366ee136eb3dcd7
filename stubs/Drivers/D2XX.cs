// Stand-in for the FTDI D2XX driver library, which finds the FTDI USB serial adapter and
// tells which COM port number Windows gave it. Here the adapter's port is a "COMn" entry (a
// file or a symlink to a pseudo-terminal) in the working directory, where Mono's SerialPort
// resolves the name "COMn".
using System.IO;

namespace FTDI
{
    public class D2XX
    {
        /// <summary>
        /// Returned by SearchPort when no adapter is found.
        /// </summary>
        public const uint ERROR = 0xFFFFFFFF;

        /// <summary>
        /// The number n of the first (lowest) "COMn" in the working directory, or ERROR.
        /// </summary>
        public static uint SearchPort()
        {
            uint found = ERROR;
            string[] entries;
            try
            {
                entries = Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*");
            }
            catch (IOException)
            {
                return ERROR;
            }
            catch (System.UnauthorizedAccessException)
            {
                return ERROR;
            }
            foreach (string entry in entries)
            {
                string name = Path.GetFileName(entry);
                uint n;
                if (name.Length > 3 && name.StartsWith("COM") && uint.TryParse(name.Substring(3), out n)
                    && n < found && name.Substring(3) == n.ToString())
                    found = n;
            }
            return found;
        }
    }
}
