using System.Collections.Generic;
using Microsoft.Win32;

namespace FenriRio.Net.Utilities
{
    /// <summary>
    /// Associates a file extension with a program under HKEY_CLASSES_ROOT.
    /// </summary>
    public class FileAssociation
    {
        private readonly Dictionary<string, string> commands = new Dictionary<string, string>();

        /// <summary>the extension, without its dot</summary>
        public string Extension { get; set; }

        public string ContentType { get; set; }

        /// <summary>the class name the extension points at</summary>
        public string FullName { get; set; }

        /// <summary>the description shown for files of the class</summary>
        public string ProperName { get; set; }

        public string IconPath { get; set; }

        public int IconIndex { get; set; }

        /// <summary>
        /// Adds a shell verb, such as "open", and the command line it runs.
        /// </summary>
        public void AddCommand(string verb, string command)
        {
            commands[verb] = command;
        }

        /// <summary>
        /// Writes the extension, its class, icon and commands to the registry.
        /// </summary>
        public void Create()
        {
            using (RegistryKey extension = Registry.ClassesRoot.CreateSubKey("." + Extension))
            {
                extension.SetValue("", FullName);
                extension.SetValue("Content Type", ContentType);
            }
            using (RegistryKey fileClass = Registry.ClassesRoot.CreateSubKey(FullName))
            {
                fileClass.SetValue("", ProperName);
                using (RegistryKey icon = fileClass.CreateSubKey("DefaultIcon"))
                {
                    icon.SetValue("", IconPath + "," + IconIndex);
                }
                foreach (KeyValuePair<string, string> command in commands)
                {
                    using (RegistryKey shell = fileClass.CreateSubKey("shell\\" + command.Key + "\\command"))
                    {
                        shell.SetValue("", command.Value);
                    }
                }
            }
        }
    }
}
