using System;
using System.IO;
using System.Windows.Forms;

using Sanford.Multimedia.Midi;

namespace Muusikamalu
{
    static class Program
    {
        /// <summary>
        /// The settings file, kept in the user's application data folder.
        /// </summary>
        public static readonly string settingsFileName = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create),
            "Muusikamalu.settings.json");

        /// <summary>
        /// The game's own composition from the sound-choice dialog, beside the settings.
        /// </summary>
        public static readonly string compositionFileName = Path.Combine(Path.GetDirectoryName(settingsFileName), "Muusikamalu.json");

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Globals.memorySettings = MusicMemorySettings.Load(settingsFileName);
            Globals.midiOutDevice = new OutputDevice(Globals.midiOutDeviceID);
            Application.Run(new MusicMemoryForm());
            Globals.memorySettings.Save(settingsFileName);
            Globals.midiOutDevice.Close();
        }
    }
}
