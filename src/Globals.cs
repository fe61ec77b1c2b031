/*
 * Holds static state that the whole program shares: the MIDI output device and its ID, one
 * settings instance created when the type is first used, and a table that maps ten keys to a
 * program number and a display name.
 */
using System.Collections.Generic;

using Sanford.Multimedia.Midi;

namespace Muusikamalu {
    public static class Globals {
        public static OutputDevice midiOutDevice;
        public static MusicMemorySettings memorySettings = new MusicMemorySettings();
        public static int midiOutDeviceID = 0;

        // rahvusliku instrumendi nimi < näidis, program-value
        public static Dictionary<int, (int, string)> OldInstruments = new Dictionary<int, (int, string)> {
            { 0, (0, "Klaver") },
            { 1, (19, "Orel") },
            { 2, (21, "Akordion") },
            { 3, (24, "Kitarr") },
            { 4, (40, "Viiul") },
            { 5, (42, "Tšello") },
            { 6, (56, "Trompet") },
            { 7, (73, "Flööt") },
            { 8, (68, "Oboe") },
            { 9, (66, "Tenorsaksofon") } };

    } // Globals
} // Musicmalu
