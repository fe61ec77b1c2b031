/*
 * Holds the program's fixed lookup data for notes, scales, instruments, chords, durations and
 * input keys. Nothing here computes; consumers read these public static arrays and dictionaries
 * directly. Note numbers 0..127 index the name arrays, and pitch classes 0..11 index the scale,
 * key and spelling tables. Chords move between names and semitone-interval lists through
 * ChordPatterns and its reverse ChordNames, with slash-bass shapes in their own pair of tables.
 * Durations are kept as numerator/denominator pairs, and DurationButtonsStatesFromD maps such a
 * fraction back to the button settings that produce it.
 */
#region NamespacesExceptSharpDevelop

using System.Windows.Forms;
using System.Collections.Generic;

#endregion

namespace Muusikamalu
    {
        /// <summary>
        /// Static container, so it is never instantiated and its fields are set by the type
        /// initializer on first access. Every field is a plain public static, not readonly, and
        /// arrays, lists and dictionaries are shared references. Writing into any of them changes
        /// the value for every reader in the program. Each nested static class has its own
        /// initializer, so a failure there, such as a duplicate dictionary key, surfaces as a
        /// TypeInitializationException only when that nested class is first used.
        /// </summary>
        public static class Constants
            {
                /// <summary>
                /// Semitone offsets of a major scale from its tonic. The final 12 closes the
                /// octave, giving eight entries for seven degrees. Adding them to a tonic gives the
                /// scale notes: tonic 60 yields 60, 62, 64, 65, 67, 69, 71, 72.
                /// </summary>
                public static int[] Major = { 0, 2, 4, 5, 7, 9, 11, 12 };
                /// <summary>
                /// Natural minor counterpart of Major, with the same eight-entry shape ending at
                /// 12. Only degrees three, six and seven differ: 3, 8 and 10 instead of 4, 9 and
                /// 11. Tonic 57 yields 57, 59, 60, 62, 64, 65, 67, 69.
                /// </summary>
                public static int[] Minor = { 0, 2, 3, 5, 7, 8, 10, 12 };
                /// <summary>
                /// All twelve pitch classes in order, each value equal to its own index. Unlike
                /// Major and Minor it stops at 11 and does not repeat the octave, so a loop over it
                /// visits each pitch class exactly once.
                /// </summary>
                public static int[] Chromatique = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };

                /// <summary>
                /// Count of note numbers, 0 through 127. It equals the length of
                /// NoteNamesSharpBachOld, NoteNamesFlatBachOld and MidiInstruments.
                /// NotesNumbersAndNamesBach and MidinotesNumbersAndNames hold one more entry each
                /// because of their leading pause item.
                /// </summary>
                public static int MidinotesCount = 128;

                /// <summary>
                /// Name of each note number, indexed directly by that number: index 0 is C-1, 12 is
                /// C0, 60 is C4, and the last, 127, is G9. Black keys use the -is spellings, except
                /// pitch class 10, which is written B, while pitch class 11 is H. The octave digit
                /// is n / 12 - 1 in integer division. For example, 69 / 12 = 5, minus 1 gives
                /// octave 4, and slot 69 reads A4.
                /// </summary>
                public static string[] NoteNamesSharpBachOld =
                    {"C-1","Cis-1","D-1","Dis-1","E-1","F-1","Fis-1","G-1","Gis-1","A-1","B-1","H-1",
                        "C0","Cis0","D0","Dis0","E0","F0","Fis0","G0","Gis0","A0","B0","H0","C1","Cis1","D1","Dis1","E1","F1",
                        "Fis1","G1","Gis1","A1","B1","H1","C2","Cis2","D2","Dis2","E2","F2",
                        "Fis2","G2","Gis2","A2","B2","H2","C3","Cis3","D3","Dis3","E3","F3",
                        "Fis3","G3","Gis3","A3","B3","H3","C4","Cis4","D4","Dis4","E4","F4",
                        "Fis4","G4","Gis4","A4","B4","H4","C5","Cis5","D5","Dis5","E5","F5",
                        "Fis5","G5","Gis5","A5","B5","H5","C6","Cis6","D6","Dis6","E6","F6",
                        "Fis6","G6","Gis6","A6","B6","H6","C7","Cis7","D7","Dis7","E7","F7",
                        "Fis7","G7","Gis7","A7","B7","H7","C8","Cis8","D8","Dis8","E8","F8",
                        "Fis8","G8","Gis8","A8","B8","H8","C9","Cis9","D9","Dis9","E9","F9","Fis9","G9" };

                /// <summary>
                /// Same 128 slots as the sharp table, but black keys use the flat spellings Des,
                /// Es, Ges and As. White keys and pitch classes 10 (B) and 11 (H) read identically
                /// in both tables. A caller indexes whichever table it wants with the note number,
                /// so 61 gives Des4 here and Cis4 in the sharp table.
                /// </summary>
                public static string[] NoteNamesFlatBachOld =
                    {"C-1","Des-1","D-1","Es-1","E-1","F-1","Ges-1","G-1","As-1","A-1","B-1","H-1",
                        "C0","Des0","D0","Es0","E0","F0","Ges0","G0","As0","A0","B0","H0","C1","Des1","D1","Es1","E1","F1",
                        "Ges1","G1","As1","A1","B1","H1","C2","Des2","D2","Es2","E2","F2",
                        "Ges2","G2","As2","A2","B2","H2","C3","Des3","D3","Es3","E3","F3",
                        "Ges3","G3","As3","A3","B3","H3","C4","Des4","D4","Es4","E4","F4",
                        "Ges4","G4","As4","A4","B4","H4","C5","Des5","D5","Es5","E5","F5",
                        "Ges5","G5","As5","A5","B5","H5","C6","Des6","D6","Es6","E6","F6",
                        "Ges6","G6","As6","A6","B6","H6","C7","Des7","D7","Es7","E7","F7",
                        "Ges7","G7","As7","A7","B7","H7","C8","Des8","D8","Es8","E8","F8",
                        "Ges8","G8","As8","A8","B8","H8","C9","Des9","D9","Es9","E9","F9","Ges9","G9" };

                /// <summary>
                /// Display strings for a list, each made of the note number padded to four
                /// characters followed by its sharp/flat names. Element 0 is the pause item PAUS,
                /// so note n sits at index n + 1 and the array has 129 entries. For example, index
                /// 61 reads "60  C4". Subtracting one from a selected index gives the note number,
                /// and index 0 stands for no note.
                /// </summary>
                public static string[] NotesNumbersAndNamesBach =
                    {"PAUS","0   C-1","1   Cis-1/Des-1","2   D-1","3   Dis-1/Es -1","4   E-1","5   F-1","6   Fis-1/Ges-1","7   G-1","8   Gis-1/As-1","9   A-1",
                        "10  B-1","11  H-1","12  C0","13  Cis0/Des0","14  D0","15  Dis0/Es0","16  E0","17  F0","18  Fis0/Ges0",
                        "19  G0","20  Gis0/As0","21  A0","22  B0","23  H0","24  C1","25  Cis1/Des1","26  D1","27  Dis1/Es1","28  E1",
                        "29  F1","30  Fis1/Ges1","31  G1","32  Gis1/As1","33  A1","34  B1","35  H1","36  C2","37  Cis2/Des2","38  D2",
                        "39  Dis2/Es2","40  E2","41  F2","42  Fis2/Ges2","43  G2","44  Gis2/As2","45  A2","46  B2","47  H2","48  C3",
                        "49  Cis3/Des3","50  D3","51  Dis3/Es3","52  E3","53  F3","54  Fis3/Ges3","55  G3","56  Gis3/As3","57  A3","58  B3",
                        "59  H3","60  C4","61  Cis4/Des4","62  D4","63  Dis4/Es4","64  E4","65  F4","66  Fis4/Ges4","67  G4","68  Gis4/As4",
                        "69  A4","70  B4","71  H4","72  C5","73  Cis5/Des5","74  D5","75  Dis5/Es5","76  E5","77  F5","78  Fis5/Ges5",
                        "79  G5","80  Gis5/As5","81  A5","82  B5","83  H5","84  C6","85  Cis6/Des6","86  D6","87  Dis6/Es6","88  E6",
                        "89  F6","90  Fis6/Ges6","91  G6","92  Gis6/As6","93  A6","94  B6","95  H6","96  C7","97  Cis7/Des7","98  D7",
                        "99  Dis7/Es7","100 E7","101 F7","102 Fis7/Ges7","103 G7","104 Gis7/As7","105 A7","106 B7","107 H7","108 C8",
                        "109 Cis8/Des8","110 D8","111 Dis8/Es8","112 E8","113 F8","114 Fis8/Ges8","115 G8","116 Gis8/As8","117 A8","118 B8",
                        "119 H8","120 C9","121 Cis9/Des9","122 D9","123 Dis9/Es9","124 E9","125 F9","126 Fis9/Ges9","127 G9"};

                /// <summary>
                /// Same 129-entry layout as NotesNumbersAndNamesBach: PAUS first, then note n at
                /// index n + 1. The names are English: sharps use #, flats use b, pitch class 10 is
                /// A#/Bb and pitch class 11 is B. For example, index 70 reads "69  A4".
                /// </summary>
                public static string[] MidinotesNumbersAndNames =
                    {"PAUS","0   C-1","1   C#-1/Db-1","2   D-1","3   D#-1/Eb-1","4   E-1","5   F-1","6   F#-1/Gb-1","7   G-1","8   G#-1/Ab-1","9   A-1",
                        "10  A#-1/Bb-1","11  B-1","12  C0","13  C#0/Db0","14  D0","15  D#0/Eb0","16  E0","17  F0","18  F#0/Gb0",
                        "19  G0","20  G#0/Ab0","21  A0","22  A#0/Bb0","23  B0","24  C1","25  C#1/Db1","26  D1","27  D#1/Eb1","28  E1",
                        "29  F1","30  F#1/Gb1","31  G1","32  G#1/Ab1","33  A1","34  A#1/Bb1","35  B1","36  C2","37  C#2/Db2","38  D2",
                        "39  D#2/Eb2","40  E2","41  F2","42  F#2/Gb2","43  G2","44  G#2/Ab2","45  A2","46  A#2/Bb2","47  B2","48  C3",
                        "49  C#3/Db3","50  D3","51  D#3/Eb3","52  E3","53  F3","54  F#3/Gb3","55  G3","56  G#3/Ab3","57  A3","58  A#3/Bb3",
                        "59  B3","60  C4","61  C#4/Db4","62  D4","63  D#4/Eb4","64  E4","65  F4","66  F#4/Gb4","67  G4","68  G#4/Ab4",
                        "69  A4","70  A#4/Bb4","71  B4","72  C5","73  C#5/Db5","74  D5","75  D#5/Eb5","76  E5","77  F5","78  F#5/Gb5",
                        "79  G5","80  G#5/Ab5","81  A5","82  A#5/Bb5","83  B5","84  C6","85  C#6/Db6","86  D6","87  D#6/Eb6","88  E6",
                        "89  F6","90  F#6/Gb6","91  G6","92  G#6/Ab6","93  A6","94  A#6/Bb6","95  B6","96  C7","97  C#7/Db7","98  D7",
                        "99  D#7/Eb7","100 E7","101 F7","102 F#7/Gb7","103 G7","104 G#7/Ab7","105 A7","106 A#7/Bb7","107 B7","108 C8",
                        "109 C#8/Db8","110 D8","111 D#8/Eb8","112 E8","113 F8","114 F#8/Gb8","115 G8","116 G#8/Ab8","117 A8","118 A#8/Bb8",
                        "119 B8","120 C9","121 C#9/Db9","122 D9","123 D#9/Eb9","124 E9","125 F9","126 F#9/Gb9","127 G9"};


                /// <summary>
                /// Twelve rows by four columns. The row is the pitch class 0..11. Columns 0 and 1
                /// give the -is and -es spellings used by the Bach tables; columns 2 and 3 give the
                /// # and b spellings. Natural notes repeat one letter across all four columns.
                /// Pitch class 10 shows how the systems differ: [10,0] is Ais, [10,1] is B and
                /// [10,3] is Bb. Row 11 is H in the first two columns but B in the English ones.
                /// </summary>
                public static string[,] ToneNames =
                        {{ "C","C","C","C"        },
                        { "Cis","Des","C#","Db"   },
                        { "D","D","D","D"         },
                        { "Dis","Es","D#","Eb"    },
                        { "E","E","E","E"         },
                        { "F","F","F","F"         },
                        { "Fis","Ges","F#","Gb"   },
                        { "G","G","G","G"         },
                        { "Gis","As","G#","Ab"    },
                        { "A","A","A","A"         },
                        { "Ais","B","A#","Bb"     },
                        { "H","H","B","B"         }};

                /// <summary>
                /// General MIDI melodic programs. Element i holds program number i, its English
                /// name and a second display name in the named third field. The first field always
                /// equals the element's position, so indexing by program number and searching the
                /// first field find the same entry. Valid programs are 0..127.
                /// </summary>
                public static (int, string, string name)[] MidiInstruments =
                                                    {
                                                        (0,  "Acoustic Grand Piano", "Klaver"),
                                                        (1,  "Bright Acoustic Piano", "Heleda Tonaalsusega Klaver"),
                                                        (2,  "Electric Grand Piano", "Elektriklaver"),
                                                        (3,  "Honky-tonk Piano",  "Kõrtsiklaver"),
                                                        (4,  "Rhodes Piano", "Rhodes-i klaver"),
                                                        (5,  "Chorused Piano",  "Kooriklaver"),
                                                        (6,  "Harpichord", "Klavessiin"),
                                                        (7,  "Clavinet", "Klavinet"),

                                                        (8,  "Celesta", "Celesta"),
                                                        (9,  "GlockenSpiel", "Kellamäng"),
                                                        (10, "Music Box", "MusicBox"),
                                                        (11, "Vibraphone", "Vibrafon"),
                                                        (12, "Marimba", "Marimba"),
                                                        (13, "Xylophone", "Ksülofon"),
                                                        (14, "Tubular bells", "Torukellad"),
                                                        (15, "Dulcimer", "Dulcimer"),

                                                        (16, "Hammond organ", "Hammondi orel"),
                                                        (17, "Percussive organ", "Elektri-rütmi orel"),
                                                        (18, "Rock organ", "Rokk-orel"),
                                                        (19, "Church organ", "Orel"),
                                                        (20, "Reed organ", "Harmoonium"),
                                                        (21, "Accordion", "Akordion"),
                                                        (22, "Harmonica", "Suupill"),
                                                        (23, "TangoAccordion", "Tango-akordion"),

                                                        (24, "Acoustic Guitar (nylon)", "Kitarr"),
                                                        (25, "Acoustic Guitar (steel)", "Steel-kitarr"),
                                                        (26, "Electric Guitar (jazz)", "Elektriline jazz-kitarr"),
                                                        (27, "Electric Guitar (clean)", "Elektriline kitarr (clean)"),
                                                        (28, "Electric Guitar (muted)", "Elektriline kitarr (muted)"),
                                                        (29, "Overdriven Guitar ", "Kitarr (overdriven)"),
                                                        (30, "Distortion Guitar ", "Kitarr (distortion)"),
                                                        (31, "Guitar harmonics", "Kitarr (harmonics)"),

                                                        (32, "Acoustic Bass", "Basskitarr (akustiline)"),
                                                        (33, "Electric Bass (finger)", "Elektriline basskitarr (finger)"),
                                                        (34, "Electric Bass (pick)", "Elektriline basskitarr (pick)"),
                                                        (35, "Fretless Bass", "BassKitarr (fretless)"),
                                                        (36, "Slap Bass 1", "BassKitarr (slap 1)"),
                                                        (37, "Slap Bass 2", "BassKitarr (slap 2)"),
                                                        (38, "Synth Bass 1", "BassKitarr (synth 1)"),
                                                        (39, "Synth Bass 2", "BassKitarr (synth 2)"),

                                                        (40, "Violin", "Viiul"),
                                                        (41, "Viola", "Vioola"),
                                                        (42, "Cello", "Tšello"),
                                                        (43, "Contrabass", "Kontrabass"),
                                                        (44, "Tremolo Strings", "Keelpillid, tremolo"),
                                                        (45, "Pizzicato Strings", "Keelpillid, pizzicato"),
                                                        (46, "Orchestral Harp", "Harf"),
                                                        (47, "Timpani", "Timpanid"),

                                                        (48, "String Ensemble 1", "Keelpilliansambel 1"),
                                                        (49, "String Ensemble 2", "Keelpilliansambel 2"),
                                                        (50, "SynthStrings 1", "Keelpillid, süntesaator 1"),
                                                        (51, "SynthStrings 2", "Keelpillid, süntesaator 2"),
                                                        (52, "Choir Aahs", "Koorihääle süntees (Choir Aahs)"),
                                                        (53, "Voice Oohs", "Ühe hääle süntees (Voice Oohs)"),
                                                        (54, "Synth Voice", "Hääle süntees (Synth Voice)"),
                                                        (55, "Orchestra Hit", "Orkestri hääl (Orchestra Hit)"),

                                                        (56, "Trumpet", "Trompet"),
                                                        (57, "Trombone", "Tromboon"),
                                                        (58, "Tuba", "Tuuba"),
                                                        (59, "Muted Trumpet", "Trompet sordiiniga"),
                                                        (60, "French Horn", "Metsasarv"),
                                                        (61, "Brass Section", "Brass Section"),
                                                        (62, "SynthBrass 1", "Sünteetiline puhkpill 1 (SynthBrass 1)"),
                                                        (63, "SynthBrass 2", "Sünteetiline puhkpill 2 (SynthBrass 2)"),

                                                        (64, "Soprano Sax", "Sopransaksofon"),
                                                        (65, "Alto Sax", "Altsaksofon"),
                                                        (66, "Tenor Sax", "Tenorsaksofon"),
                                                        (67, "Baritone Sax", "Baritonsaksofon"),
                                                        (68, "Oboe", "Oboe"),
                                                        (69, "English horn", "Altoboe"),
                                                        (70, "Bassoon", "Fagott"),
                                                        (71, "Clarinet", "Klarnet"),

                                                        (72, "Piccolo", "Pikoloflööt"),
                                                        (73, "Flute", "Flööt"),
                                                        (74, "Recorder", "MIDIRecorder"),
                                                        (75, "Pan Flute", "Paaniflööt"),
                                                        (76, "Blown Bottle", "Puhkpudel"),
                                                        (77, "Shakuhachi", "Jaapani bambusflööt"),
                                                        (78, "Whistle", "Vile"),
                                                        (79, "Ocarina", "Okariin"),

                                                        (80, "Lead 1 (square)", "Lead 1 (square)"),
                                                        (81, "Lead 2 (sawtooth)", "Lead 2 (sawtooth)"),
                                                        (82, "Lead 3 (calliope)", "Lead 3 (calliope)"),
                                                        (83, "Lead 4 (chiff)", "Lead 4 (chiff)"),
                                                        (84, "Lead 5 (charang)", "Lead 5 (charang)"),
                                                        (85, "Lead 6 (voice)", "Lead 6 (voice)"),
                                                        (86, "Lead 7 (fifths)", "Lead 7 (fifths)"),
                                                        (87, "Lead 8 (bass + lead)", "Lead 8 (bass + lead)"),
                                                        (88, "Pad 1 (new age)", "Pad 1 (new age)"),
                                                        (89, "Pad 2 (warm)", "Pad 2 (warm)"),
                                                        (90, "Pad 3 (polysynth)", "Pad 3 (polysynth)"),
                                                        (91, "Pad 4 (choir)", "Pad 4 (choir)"),
                                                        (92, "Pad 5 (bowed)", "Pad 5 (bowed)"),
                                                        (93, "Pad 6 (metallic)", "Pad 6 (metallic)"),
                                                        (94, "Pad 7 (halo)", "Pad 7 (halo)"),
                                                        (95, "Pad 8 (sweep)", "Pad 8 (sweep)"),

                                                        (96, "FX 1 (rain)", "FX 1 (rain)"),
                                                        (97, "FX 2 (soundtrack)", "FX 2 (soundtrack)"),
                                                        (98, "FX 3 (crystal)", "FX 3 (crystal)"),
                                                        (99, "FX 4 (atmosphere)", "FX 4 (atmosphere)"),
                                                        (100, "FX 5 (brightness)", "FX 5 (brightness)"),
                                                        (101, "FX 6 (goblins)", "FX 6 (goblins)"),
                                                        (102, "FX 7 (echoes)", "FX 7 (echoes)"),
                                                        (103, "FX 8 (sci-fi)", "FX 8 (sci-fi)"),

                                                        (104, "Sitar", "Sitar"),
                                                        (105, "Banjo", "Bandžo"),
                                                        (106, "Shamisen", "Shamisen (jaapani lauto)"),
                                                        (107, "Koto", "Koto (jaapani keelpill)"),
                                                        (108, "Kalimba", "Kalimba"),
                                                        (109, "Bag pipe", "Torupill"),
                                                        (110, "Fiddle", "Kõrtsiviiul"),
                                                        (111, "Shanai", "Shanai"),

                                                        (112, "Tinkle Bell", "Tinkle Bell"),
                                                        (113, "Agogo", "Agogo"),
                                                        (114, "Steel Drums", "Steel Drums"),
                                                        (115, "Woodblock", "Woodblock"),
                                                        (116, "Taiko Drum", "Taiko Drum"),
                                                        (117, "Melodic Tom", "Melodic Tom"),
                                                        (118, "Synth Drum", "Synth Drum"),
                                                        (119, "Reverse Cymbal", "Reverse Cymbal"),

                                                        (120, "Guitar Fret Noise", "Guitar Fret Noise"),
                                                        (121, "Breath Noise", "Breath Noise"),
                                                        (122, "Seashore", "Seashore"),
                                                        (123, "Bird Tweet", "Bird Tweet"),
                                                        (124, "Telephone ring", "Telephone ring"),
                                                        (125, "Helicopter", "Helicopter"),
                                                        (126, "Applause", "Applause"),
                                                        (127, "Gunshot", "Gunshot")};
                /// <summary>
                /// Percussion sounds by key number, with element i holding key i for i = 0..81; an
                /// index above 81 is out of range. Entry 0 is blank, and entry 1 is a pause whose
                /// note mark is P. Entries 2 through 32 have empty names and the mark ERROR, so a
                /// lookup landing there yields that text rather than a sound. From 33 on, each
                /// entry has an English name, a user-facing name and a short mark for notation.
                /// </summary>
                public static (int, string, string usersName, string noteName)[] MidiRhytmInstruments =
                                                    {

                                                        (0, "","","" ),
                                                        (1, "Pause", "Paus", "P"),
                                                        (2, "","","ERROR" ),
                                                        (3, "","","ERROR" ),
                                                        (4, "","","ERROR" ),
                                                        (5, "","","ERROR" ),
                                                        (6, "","","ERROR" ),
                                                        (7, "","","ERROR" ),

                                                        (8, "","","ERROR" ),
                                                        (9, "","","ERROR" ),
                                                        (10, "","","ERROR" ),
                                                        (11, "","","ERROR" ),
                                                        (12, "","","ERROR" ),
                                                        (13, "","","ERROR" ),
                                                        (14, "","","ERROR" ),
                                                        (15, "","","ERROR" ),

                                                        (16, "","","ERROR" ),
                                                        (17, "","","ERROR" ),
                                                        (18, "","","ERROR" ),
                                                        (19, "","","ERROR" ),
                                                        (20, "","","ERROR" ),
                                                        (21, "","","ERROR" ),
                                                        (22, "","","ERROR" ),
                                                        (23, "","","ERROR" ),

                                                        (24, "","","ERROR" ),
                                                        (25, "","","ERROR" ),
                                                        (26, "","","ERROR" ),
                                                        (27, "","","ERROR" ),
                                                        (28, "","","ERROR" ),
                                                        (29, "","","ERROR" ),
                                                        (30, "","","ERROR" ),
                                                        (31, "","","ERROR" ),

                                                        (32, "","","ERROR" ),

                                                        (33, "Metronome Click", "Metronoom", "Metr"),
                                                        (34, "Metronome Bell", "Metronoomi kell", "MetrB"),
                                                        (35, "Acoustic Bass Drum", "Akustiline Basstrumm", "ABDrum"),
                                                        (36, "Bass Drum 1", "Basstrumm 1", "Bdrum 1"),
                                                        (37, "Side stick", "Side stick", "SStick"),
                                                        (38, "Acoustic Snare ", "Acoustic Snare", "ASnare"),
                                                        (39, "Hand Clap", "Käteplaks", "HClap"),
                                                        (40, "Electric Snare", "Electric Snare", "ESnare"),

                                                        (41, "Low Floor Tom", "Low Floor Tom", "LFTom"),
                                                        (42, "Closed Hi-Hat", "Closed Hi-Hat", "CHiHat"),
                                                        (43, "High Floor Tom", "High Floor Tom", "HFTom"),
                                                        (44, "Pedal Hi-Hat", "Pedal Hi-Hat", "PHiHat"),
                                                        (45, "Low Tom", "Low Tom", "LTom"),
                                                        (46, "Open Hi-Hat", "Open Hi-Hat", "OHiHat"),
                                                        (47, "Low-Mid Tom", "Low-Mid Tom", "LMTom"),
                                                        (48, "Hi-Mid Tom", "Hi-Mid Tom", "HMTom"),

                                                        (49, "Crash Cymbal 1", "Crashtaldrik 1", "CCymbal1"),
                                                        (50, "High Tom", "High Tom", "HTom"),
                                                        (51, "Ride Cymbal 1", "Ride Taldrik 1", "RCymbal1"),
                                                        (52, "Chinese Cymbal", "Hiina Taldrik", "ChCymbal"),
                                                        (53, "Ride Bell", "Ride Bell", "RideBell"),
                                                        (54, "Tambourine", "Tamburiin", "Tamb"),
                                                        (55, "Splash Cymbal", "Splash Taldrik", "SCymbal"),
                                                        (56, "Cowbell", "Lehmakell", "CowB"),

                                                        (57, "Crash Cymbal 2", "Crashtaldrik 2", "CCymbal2"),
                                                        (58, "Vibraslap", "Vibraslap", "VSlap"),
                                                        (59, "Ride Cymbal 2", "Ride Taldrik 2", "RCymbal2"),
                                                        (60, "Hi Bongo", "Hi Bongo", "HBongo"),
                                                        (61, "Low Bongo", "Low Bongo", "LBongo"),
                                                        (62, "Mute Hi Conga", "Mute Hi Conga", "MHConga"),
                                                        (63, "Open Hi Conga", "Open Hi Conga", "OHConga"),
                                                        (64, "Low Conga", "Low Conga", "LConga"),

                                                        (65, "High Timbale", "High Timbale", "HTimb"),
                                                        (66, "Low Timbale", "Low Timbale", "LTimb"),
                                                        (67, "High Agogo", "High Agogo", "HAgogo"),
                                                        (68, "Low Agogo", "Low Agogo", "LAgogo"),
                                                        (69, "Cabasa", "Cabasa", "Cabasa"),
                                                        (70, "Maracas", "Marakas", "Maracas"),
                                                        (71, "Short Whistle", "Lühike vile", "SWhistle"),
                                                        (72, "Long Whistle", "Pikk vile", "LWhistle"),

                                                        (73, "Short Guiro", "Lühike Guiro", "SGuiro"),
                                                        (74, "Long Guiro", "Pikk Guiro", "LGuiro"),
                                                        (75, "Claves", "Claves", "Claves"),
                                                        (76, "Hi Wood Block", "Kõrge Puuplokk", "HWoodB"),
                                                        (77, "Low Wood Block", "Madal Puuplokk", "LWoodB"),
                                                        (78, "Mute Cuica", "Mute Cuica", "MCuica"),
                                                        (79, "Open Cuica", "Open Cuica", "OCuica"),
                                                        (80, "Mute Triangle", "Mute Triangel", "MTriangle"),

                                                        (81, "Open Triangle", "Open Triangel", "OTriangle")
                                                    };

                /// <summary>
                /// Selectable note lengths as exact fractions, sorted from longest (24/1) to
                /// shortest (1/16), so a list filled in this order runs descending. The name is the
                /// display label. Whole values carry a trailing space. Compound labels spell out
                /// their sum: 11/6 is shown as 3/2+1/3 (9/6 + 2/6), and 5/6 as 1/2+1/3. Keeping
                /// numerator and denominator apart keeps thirds and fifths exact.
                /// </summary>
                public static (int numerator, int denominator, string name)[] DurationsList =
                                                    {

                                                        (24,1,"24 "),
                                                        (23,1,"23 "),
                                                        (22,1,"22 "),
                                                        (21,1,"21 "),
                                                        (20,1,"20 "),
                                                        (19,1,"19 "),
                                                        (18,1,"18 "),
                                                        (17,1,"17 "),
                                                        (16,1,"16 "),
                                                        (15,1,"15 "),
                                                        (14,1,"14 "),
                                                        (13,1,"13 "),
                                                        (12,1,"12 "),
                                                        (11,1,"11 "),
                                                        (10,1,"10 "),
                                                        (9,1,"9 "),
                                                        (8,1,"8 "),
                                                        (7,1,"7 "),
                                                        (6,1,"6 "),
                                                        (5,1,"5 "),
                                                        (4,1,"4 "),
                                                        (3,1,"3 "),
                                                        (5,2,"2+1/2"),
                                                        (2,1,"2 "),
                                                        (11,6, "3/2+1/3"),
                                                        (3,2,"3/2"),
                                                        (4,3,"4/3"),
                                                        (5,4,"5/4"),
                                                        (1,1,"1 "),
                                                        (7,8,"7/8"),
                                                        (5,6,"1/2+1/3"),
                                                        (3,4,"3/4"),
                                                        (2,3,"2/3"),
                                                        (1,2,"1/2"),
                                                        (1,3,"1/3"),
                                                        (1,4,"1/4"),
                                                        (1,5,"1/5"),
                                                        (1,8,"1/8"),
                                                        (1,16,"1/16"),
                                                    };
                /// <summary>
                /// Time signatures paired with their bar length as a fraction, where a signature
                /// a/b becomes 4a/b reduced, so 1 is one quarter. Worked examples: 6/8 gives 24/8 =
                /// 3, 9/8 gives 36/8 = 9/2, and 2/2 gives 8/2 = 4. The 2/2 and 4/4 entries and the
                /// final entry all use 4/1. The length alone therefore cannot tell these apart;
                /// only the label or the position can.
                /// </summary>
                public static (int numerator, int denominator, string name)[] CommonMeasures =
                                                    {
                                                        (4, 1," 2/2"),
                                                        (4, 1," 4/4"),
                                                        (3, 1," 3/4"),
                                                        (3, 1," 6/8"),
                                                        (9, 2, "9/8"),
                                                        (6, 1, "12/8"),
                                                        (1, 1, "1/4"),
                                                        (2, 1, "2/4"),
                                                        (1, 2, "1/8"),
                                                        (3, 2, "3/8"),
                                                        (4, 1, "puudub"),
                                                    };
                /// <summary>
                /// Preset pairs of trill timing values, one for each named field, triller16Time and
                /// triller32Time. The label is the two numbers joined by a slash, with a leading
                /// space on the first four entries. The first entry, 1/1, is the only one whose two
                /// values are equal.
                /// </summary>
                public static (int triller16Time, int triller32Time, string name)[] TrillerTimes =
                                                    {
                                                        (1, 1," 1/1"),
                                                        (4, 6," 4/6"),
                                                        (4, 8," 4/8"),
                                                        (6, 8," 6/8"),
                                                        (6, 10," 6/10"),
                                                        (3, 8,"3/8"),
                                                        (5, 8,"5/8")
                                                    };
                /// <summary>
                /// Short choice list of percussion sounds. Each first value is a key number also
                /// found in MidiRhytmInstruments (33, 35, 39, 54, 56), followed by English and
                /// local labels. The first entry uses -1, which is not a valid index into
                /// MidiRhytmInstruments, so code turning this value into a key has to handle it
                /// separately. Labels here are independent of the longer table: 35 reads BassTrumm
                /// here but Akustiline Basstrumm there.
                /// </summary>
                public static (int instrument, string enName, string etName)[] DrumInstrumentsList =
                                                    {
                                                        (-1, "none", "norm. pausid (hääletud)"),
                                                        (33, "Metronome Click", "Metronoom"),
                                                        (35, "Acoustic Bass Drum", "BassTrumm"),
                                                        (39, "Hand Clap", "Plaksutus"),
                                                        (54, "Tambourine", "Tamburiin"),
                                                        (56, "Cowbell", "Karjakell")
                                                    };

                /// <summary>
                /// Label for each repeat number. Index 0 is a single space and indexes 1..20 hold
                /// the Roman-numbered entries, for 21 items in all. A repeat number above 20 has no
                /// label, and indexing with it throws IndexOutOfRangeException.
                /// </summary>
                public static string[] RepeatsNrNames = {
                        " ", "Kordus I","Kordus II","Kordus III","Kordus IV","Kordus V","Kordus VI","Kordus VII","Kordus VIII","Kordus IX","Kordus X",
                        "Kordus XI","Kordus XII","Kordus XIII","Kordus XIV","Kordus XV","Kordus XVI","Kordus XVII","Kordus XVIII","Kordus XIX","Kordus XX"
                        };

                /// <summary>
                /// Separator placed between repeat blocks: a newline, thirty dashes, then a
                /// newline. Its dashes keep it distinct from RepNrDelimiter, so either can be
                /// searched for in text without matching the other.
                /// </summary>
                public static string RepeatsNrDelimiter = "\n------------------------------\n";
                /// <summary>
                /// Shorter separator made of a newline, ten asterisks and a newline. Apart from the
                /// newlines, it shares no characters with RepeatsNrDelimiter.
                /// </summary>
                public static string RepNrDelimiter = "\n**********\n";
                /// <summary>
                /// Single dot separator, kept as a string so it can be concatenated or passed to
                /// string-taking join and split calls without conversion.
                /// </summary>
                public static string ChDelimiter = ".";

                /// <summary>
                /// Letter keys that choose a chord root in the Bach naming, in the same order as
                /// the eight-entry KeysPositionsBach that follows. The key at position i has pitch
                /// class KeysPositionsBach[i]: Keys.B at position 6 maps to 10 and Keys.H at
                /// position 7 maps to 11. The two arrays must keep the same length and order.
                /// </summary>
                public static Keys[] ChordBaseKeysBach = { Keys.C, Keys.D, Keys.E, Keys.F, Keys.G, Keys.A, Keys.B, Keys.H };

                /// <summary>
                /// Seven root keys for English naming, parallel to KeysPositions. Here B is the
                /// last entry and maps to 11, and there is no H. The same Keys.B press therefore
                /// yields pitch class 10 or 11 depending on which pair of arrays is consulted.
                /// </summary>
                public static Keys[] ChordBaseKeys = { Keys.C, Keys.D, Keys.E, Keys.F, Keys.G, Keys.A, Keys.B };

                /// <summary>
                /// Keys that pick an inversion. The first four are top-row digits 1 to 4 and the
                /// last four are numeric-keypad 1 to 4. Positions i and i + 4 stand for the same
                /// digit, which is position mod 4 plus one. For example, NumPad3 at position 6
                /// gives 6 mod 4 + 1 = 3.
                /// </summary>
                public static Keys[] ChordInversionKeys = { Keys.D1,Keys.D2,Keys.D3,Keys.D4 ,Keys.NumPad1, Keys.NumPad2, Keys.NumPad3, Keys.NumPad4 };

                /// <summary>
                /// Keys that choose a chord type, with positions numbered by the line beneath.
                /// Digit keys come in top-row and keypad pairs at adjacent positions: 6 at 0 and 1,
                /// 7 at 2 and 3, 8 at 7 and 8, 5 at 9 and 10, 2 at 11 and 12, and 4 at 13 and 14.
                /// P, S and Q sit alone at 4, 5 and 6. D2, D4, NumPad2 and NumPad4 also appear in
                /// ChordInversionKeys.
                /// </summary>
                public static Keys[] ChordTypeKeys = {Keys.D6, Keys.NumPad6, Keys.D7, Keys.NumPad7, Keys.P, Keys.S, Keys.Q, Keys.D8, Keys.NumPad8, Keys.D5, Keys.NumPad5, Keys.D2, Keys.NumPad2, Keys.D4, Keys.NumPad4 };
                //0           1           2           3       4       5       6       7           8         9            10       11        12          13      14

                public static int[] KeysPositionsBach = { 0, 2, 4, 5, 7, 9, 10, 11 };

                /// <summary>
                /// Pitch class for each key of ChordBaseKeys by position; these are the white-key
                /// steps of C major. With seven entries, the last value, 11, belongs to Keys.B,
                /// whereas KeysPositionsBach inserts 10 for B before 11 for H.
                /// </summary>
                public static int[] KeysPositions = { 0, 2, 4, 5, 7, 9, 11 };

                /// <summary>
                /// Root names with accidentals and their pitch classes, each class listed twice,
                /// sharp first, then flat. Only classes 1, 3, 6 and 8 appear here; class 10 is
                /// covered by B in BaseKeys. A search by name returns one class, and a search by
                /// class meets the sharp spelling first.
                /// </summary>
                public static (int, string)[] SharpAndFlatKeys = {(1, "C#"), (1, "Db"), (3, "D#"), (3, "Eb"), (6, "F#"), (6, "Gb"), (8, "G#"), (8, "Ab") };

                /// <summary>
                /// Letter root names with pitch classes in the Bach convention: B is 10 and H is
                /// 11. Together with SharpAndFlatKeys this covers all twelve classes, so Eb is
                /// found there as 3 and A is found here as 9.
                /// </summary>
                public static (int, string)[] BaseKeys = { (0, "C"), (2, "D"), (4, "E"), (5, "F"), (7, "G"), (9, "A"), (10, "B"), (11, "H") };

                /// <summary>
                /// Octave tags, O followed by the octave number, for octaves -1 through 9, the same
                /// range as the digits in the note-name tables. C in octave k is note number 12 ×
                /// (k + 1), so O4 corresponds to 60.
                /// </summary>
                public static (int, string)[] OctaveMarks = { (-1, "O-1"), (0, "O0"), (1, "O1"), (2, "O2"), (3, "O3"), (4, "O4"), (5, "O5"), (6, "O6"), (7, "O7"), (8, "O8"), (9, "O9") };

                /// <summary>
                /// Inversion tags I-9 through I9, each paired with its signed number. Zero has no
                /// entry, so an inversion of 0 has no tag and a search for it finds nothing. The
                /// sign is part of the text, which makes I-1 and I1 distinct entries.
                /// </summary>
                public static (int, string)[] InversionMarks = { (-9, "I-9"), (-8, "I-8"), (-7, "I-7"), (-6, "I-6"), (-5, "I-5"), (-4, "I-4"), (-3, "I-3"), (-2, "I-2"), (-1, "I-1"),
                        (1, "I1"), (2, "I2"), (3, "I3"), (4, "I4"), (5, "I5"), (6, "I6"), (7, "I7"), (8, "I8"), (9, "I9")
                        };

                /// <summary>
                /// Slash-bass suffixes with the bass pitch class. Classes 1, 3, 6 and 8 have two
                /// spellings each, class 10 is listed as both /B and /A#, and class 11 is /H. That
                /// gives 17 entries for 12 classes, so a lookup by class returns the first spelling
                /// listed, for example /B for 10.
                /// </summary>
                public static (int, string)[] SlashBasses = { (0, "/C"), (1, "/C#"), (1, "/Db"), (2, "/D"), (3, "/D#"), (3, "/Eb"), (4, "/E"),
                        (5, "/F"), (6, "/F#"), (6, "/Gb"), (7, "/G"), (8, "/G#"), (8, "/Ab"), (9, "/A"), (10, "/B"), (10, "/A#"), (11, "/H")
                        };

                /// <summary>
                /// Display list of chord types. Each item is a ChordPatterns key, a space, then its
                /// interval list in braces. It holds 40 items in the same order as ChordPatterns
                /// but leaves out the aliases Xmajor, Xminor, XmM7 and X5PowerChord. The text
                /// before the first space can serve as the pattern lookup key. The brace part is
                /// display text only, and its spacing varies, as in the X7 item.
                /// </summary>
                public static string[] ChordTypeItems = {
                        "X {0,4,7}", "Xm {0,3,7}", "X7 { 0,4,7,10}",
                        "Xm7 {0,3,7,10}", "Xmaj7 {0,4,7,11}", "Xm#7 {0,3,7,11}", "X7b5 {0,4,6,10}", "X7#5 {0,4,8,10}",
                        "Xm7b5 {0,3,6,10}", "Xm7#5 {0,3,8,10}", "X7b9 {0,4,7,10,13}", "Xb5 {0,4,6}", "X5 {0,7,12}",
                        "X6 {0,4,7,9}", "Xm6 {0,3,7,9}", "X69 {0,4,7,9,14}", "X9 {0,4,7,10,14}",
                        "X9b5 {0,4,6,10,14}", "X9#5 {0,4,8,14}", "Xm9 {0,3,7,10,14}", "Xmaj9 {0,4,7,11,14}",
                        "Xadd9 {0,4,7,14}", "X7#9 {0,4,7,10,15}", "X11 {0,4,7,10,14,17}", "Xm11 {0,3,7,10,14,17}",
                        "X13 {0,10,14,17,21}", "Xmaj13 {0,7,11,14,16,21}", "Xsus2 {0,2,7}","Xsus4 {0,5,7}", "X7sus4 {0,5,7,10}",
                        "X9sus4 {0,5,7,10,14}","Xdim {0,3,6}","Xdim6 {0,3,6,9}","Xdim7 {0,3,6,10}","Xaug {0,4,8}",
                        "XOct {0,12,24,36,48,60,72,84}",
                        "X8 {0,4,7,12}","Xm8 {0,3,7,12}","X10 {0,4,7,16}","Xm10 {0,3,7,15}"
                    };

                /// <summary>
                /// Twenty-four key names ordered by pitch class, then mode, with 0 paired with
                /// Major labels and 1 with Minor ones. The entry for class p and mode m sits at
                /// index 2p + m. The two name fields differ only for classes 10 and 11. For
                /// example, p = 10, m = 1 gives index 21, where bachKeyName is B Minor and keyName
                /// is Bb Minor. Class 11 reads H in the first field and B in the second.
                /// </summary>
                public static (int, int, string bachKeyName, string keyName)[] CompKeysModesKeyNames =
                            {

                        (0, 0, "C Major","C Major"), (0, 1, "C Minor","C Minor"),
                        (1, 0, "Db Major","Db Major"), (1, 1, "C# Minor","C# Minor"),
                        (2, 0, "D Major","D Major"), (2, 1, "D Minor","D Minor"),
                        (3, 0, "Eb Major","Eb Major"), (3, 1, "D# Minor","D# Minor"),
                        (4, 0, "E Major","E Major"), (4, 1, "E Minor","E Minor"),
                        (5, 0, "F Major","F Major"), (5, 1, "F Minor","F Minor"),
                        (6, 0, "F# Major","F# Major"), (6, 1, "F# Minor","F# Minor"),
                        (7, 0, "G Major","G Major"), (7, 1, "G Minor","G Minor"),
                        (8, 0, "Ab Major","Ab Major"), (8, 1, "G# Minor","G# Minor"),
                        (9, 0, "A Major","A Major"), (9, 1, "A Minor","A Minor"),
                        (10, 0, "B Major","Bb Major"), (10, 1, "B Minor","Bb Minor"),
                        (11, 0, "H Major","B Major"), (11, 1, "H Minor","B Minor")
                        };

                /// <summary>
                /// Separate holder, so its dictionary is built on first access to this nested
                /// class, independently of the other chord tables.
                /// </summary>
                public static class ChordPatternsForKeyInput
                    {
                        /// <summary>
                        /// Keys take the form "Minor: " plus True or False, a space, then a type
                        /// name; True and False are capitalized as a bool prints. With True, the
                        /// plain names X, X7 and X6 resolve to minor-third lists, so X gives
                        /// {0,4,7} under False and {0,3,7} under True. Not every name exists for
                        /// both values: Xaug and Xsus4 appear only with False, XmM7 only with True.
                        /// The indexer throws KeyNotFoundException for an absent key. This table
                        /// writes Sharp5 and Flat5 where ChordPatterns uses # and b.
                        /// </summary>
                        public static IDictionary<string, List<int>> P = new Dictionary<string, List<int>>()
                            {
                                // Minor, Base 
                                { "Minor: False X", new List<int>{0, 4, 7} },
                                { "Minor: True X", new List<int>{0, 3, 7} },
                                { "Minor: False X7", new List<int>{0, 4, 7, 10} },
                                { "Minor: True X7", new List<int>{0, 3, 7, 10} },
                                { "Minor: False X6", new List<int>{0, 4, 7, 9} },
                                { "Minor: True X6", new List<int>{0, 3, 7, 9} },
                                { "Minor: False Xaug", new List<int>{0, 4, 8} },
                                { "Minor: False Xdim", new List<int>{0, 3, 6} },

                                { "Minor: False X7Sharp5", new List<int>{0, 4, 8, 10} },
                                { "Minor: True Xm7Sharp5", new List<int>{0, 3, 8, 10} },
                                { "Minor: False X7Flat5", new List<int>{0, 4, 6, 10} },
                                { "Minor: True Xm7Flat5", new List<int>{0, 3, 6, 10} },
                                { "Minor: False X7sus4", new List<int>{0, 5, 7, 10} },

                                { "Minor: False Xsus2", new List<int>{0, 2, 7} },
                                { "Minor: False Xsus4", new List<int>{0, 5, 7} },
                                { "Minor: False Xmaj7", new List<int>{0, 4, 7, 11} },
                                { "Minor: True XmM7", new List<int>{0, 3, 7, 11} }
                        };
                    }

                /// <summary>
                /// Main table from chord name to semitone intervals, with X standing for the root
                /// in each name.
                /// </summary>
                public static class ChordPatterns
                    {
                        /// <summary>
                        /// Each list holds ascending semitone offsets above the root, starting at
                        /// 0. Offsets above 12 fall in the next octave: X9's 14 is 12 + 2. Adding
                        /// offsets to a note number can pass 127; root 60 with XOct reaches 60 + 84
                        /// = 144. The lists are shared mutable objects, so editing one taken from
                        /// here changes every later lookup. Aliases such as X and Xmajor are
                        /// separate list instances with equal contents.
                        /// </summary>
                        public static IDictionary<string, List<int>> P = new Dictionary<string, List<int>>()
                        {
                                // Major
                                { "X", new List<int>{0, 4, 7} },
                                { "Xmajor", new List<int>{0, 4, 7} },
                                { "Xm", new List<int>{0, 3, 7} },
                                { "Xminor", new List<int>{0, 3, 7} },
                                { "X7", new List<int>{0, 4, 7, 10} },  //dominant
                                { "Xm7", new List<int>{0, 3, 7, 10} },  //Minor
                                { "Xmaj7", new List<int>{0, 4, 7, 11} }, //major 7
                                { "Xm#7", new List<int>{0, 3, 7, 11} },
                                { "XmM7", new List<int>{0, 3, 7, 11} },
                                { "X7b5", new List<int>{0, 4, 6, 10} },
                                { "X7#5", new List<int>{0, 4, 8, 10} },
                                { "Xm7b5", new List<int>{0, 3, 6, 10} },
                                { "Xm7#5", new List<int>{0, 3, 8, 10} },
                                { "X7b9", new List<int>{0, 4, 7, 10, 13} },
                                { "Xb5", new List<int>{0, 4, 6} },
                                { "X5", new List<int>{0, 7, 12} },
                                { "X5PowerChord", new List<int>{0, 7, 12} },
                                { "X6", new List<int>{0, 4, 7, 9} },
                                { "Xm6", new List<int>{0, 3, 7, 9} },
                                { "X69", new List<int>{0, 4, 7, 9, 14} },
                                { "X9", new List<int>{0, 4, 7, 10, 14} },  //dominant
                                { "X9b5", new List<int>{0, 4, 6, 10, 14} },
                                { "X9#5", new List<int>{0, 4, 8, 14} },
                                { "Xm9", new List<int>{0, 3, 7, 10, 14} },  //minor
                                { "Xmaj9", new List<int>{0, 4, 7, 11, 14} },
                                { "Xadd9", new List<int>{0, 4, 7, 14} },
                                { "X7#9", new List<int>{0, 4, 7, 10, 15} }, 
                                { "X11", new List<int>{0, 4, 7, 10, 14,17} }, 
                                { "Xm11", new List<int>{0, 3, 7, 10, 14,17} }, 
                                { "X13", new List<int>{0, 10, 14,17,21} }, 
                                { "Xmaj13", new List<int>{0, 7,11,14,16,21} }, 
                                { "Xsus2", new List<int>{0, 2, 7} },
                                { "Xsus4", new List<int>{0, 5, 7} },
                                { "X7sus4", new List<int>{0, 5, 7, 10} },  //7th chord no 9 suspended 4
                                { "X9sus4", new List<int>{0, 5, 7, 10, 14} },

                                { "Xdim", new List<int>{0, 3, 6} },
                                { "Xdim6", new List<int>{0, 3, 6, 9} },
                                { "Xdim7", new List<int>{0, 3, 6, 10} },
                                { "Xaug", new List<int>{0, 4, 8} },
                                { "XOct", new List<int>{0, 12,24,36,48,60,72,84} },
                                { "X8", new List<int>{0, 4, 7, 12} },
                                { "Xm8", new List<int>{0, 3, 7, 12} },
                                { "X10", new List<int>{0, 4, 7, 16} },
                                { "Xm10", new List<int>{0,3,7,15} },
                        };
                    }

                /// <summary>
                /// Chord shapes whose bass is not the root, keyed by type name, a slash and the
                /// bass's pitch class above the root.
                /// </summary>
                public static class ChordPatternsSlashBass
                    {
                        /// <summary>
                        /// Offsets are relative to the root at 0; a negative first value puts the
                        /// bass below the root. For X/9, the bass is -3, and -3 + 12 = 9 gives the
                        /// number in the name; with root 60 the bass is 57. In X/2 and Xm/2 the
                        /// third and fifth drop an octave below the root, as in -10, -8, -5, 0 for
                        /// X/2. X7/2 instead uses only non-negative offsets and repeats the root at
                        /// 12.
                        /// </summary>
                        public static IDictionary<string, List<int>> P = new Dictionary<string, List<int>>()
                                {
                                    //Major
                                    {"X/11", new List<int>{-1,0,4,7} },
                                    {"X/10", new List<int>{-2,0,4,7} },
                                    {"X/9", new List<int>{-3,0,4,7} },
                                    {"X/8", new List<int>{-4,0,4,7} },
                                    {"X/5", new List<int>{-7,0,4,7} },
                                    {"X/2", new List<int>{-10,-8,-5,0} },
                                    //Minor
                                    {"Xm/11", new List<int>{-1,0,3,7} },
                                    {"Xm/10", new List<int>{-2,0,3,7} },
                                    {"Xm/9", new List<int>{-3,0,3,7} },
                                    {"Xm/8", new List<int>{-4,0,3,7} },
                                    {"Xm/5", new List<int>{-7,0,3,7} },
                                    {"Xm/2", new List<int>{-10,-9,-5,0} },
                                    //Seven
                                    {"X7/9", new List<int>{-3,0,4,7,10} },
                                    {"X7/5", new List<int>{-7,0,4,7,10} },
                                    //NB not a seventh
                                    {"X7/2", new List<int>{2,4,7,10,12} }
                                };
                    }

                /// <summary>
                /// Reverse lookup for slash chords, from a note set measured from its lowest note
                /// to a name prefix and a position.
                /// </summary>
                public static class ChordNamesSlashBass
                    {
                        /// <summary>
                        /// Keys are intervals above the lowest (bass) note, ascending and separated
                        /// by single spaces. The int is the position of the chord root within that
                        /// key. For "0 4 8 11", position 1 holds 4, and 12 - 4 = 8: this is the X/8
                        /// shape of ChordPatternsSlashBass shifted up by 4. Likewise, "0 1 5 10"
                        /// with position 3 points at 10, and 12 - 10 = 2 gives Xm/2 shifted up by
                        /// 10. Each prefix ends in a slash so a bass name can follow.
                        /// </summary>
                        public static IDictionary<string, (string, int)> N = new Dictionary<string, (string, int)>()
                                {
                                        {"0 4 8 11", ("X/", 1)},
                                        {"0 7 11 14", ("X/", 1)},
                                        {"0 7 10 14", ("Xm/", 1)},
                                        {"0 1 5 10", ("Xm/", 3)},
                                        {"0 3 7 10 13", ("X7/", 1)},
                                        {"0 7 11 14 17", ("X7/", 1)},
                                        {"0 2 5 8 10", ("X7/", 4)}
                                    };

                    }

                /// <summary>
                /// Reverse of ChordPatterns, from interval text back to a chord name.
                /// </summary>
                public static class ChordNames
                    {
                        /// <summary>
                        /// The key is the intervals above the root written ascending with single
                        /// spaces, the text a list produces when joined with " ". Notes 60, 63, 67
                        /// minus 60 give "0 3 7", which names Xm. Other spacing, another order or a
                        /// missing 0 does not match. Keys are unique, so ChordPatterns aliases
                        /// collapse to one name here: X, Xm, X5 and Xm#7. The list {0,3,6,10},
                        /// shared by Xdim7 and Xm7b5 in ChordPatterns, is named Xm7b5. A repeated
                        /// key would make the initializer throw on first use.
                        /// </summary>
                        public static IDictionary<string, string> N = new Dictionary<string, string>()
                                {
                                        {"0 4 7", "X"},
                                        {"0 3 7", "Xm"},
                                        {"0 4 7 10", "X7"},
                                        {"0 3 7 10", "Xm7"},
                                        {"0 4 7 11", "Xmaj7"},
                                        {"0 3 7 11", "Xm#7"},
                                        {"0 4 6 10", "X7b5"},
                                        {"0 4 8 10", "X7#5"},
                                        {"0 3 6 10", "Xm7b5"},
                                        {"0 3 8 10", "Xm7#5"},
                                        {"0 4 7 10 13", "X7b9"},
                                        {"0 4 6", "Xb5" },
                                        {"0 7 12", "X5"},
                                        {"0 4 7 9", "X6"},
                                        {"0 3 7 9", "Xm6"},
                                        {"0 4 7 9 14", "X69"},
                                        {"0 4 7 10 14", "X9"},
                                        {"0 4 6 10 14", "X9b5"},
                                        {"0 4 8 14", "X9#5"},
                                        {"0 3 7 10 14", "Xm9"},
                                        {"0 4 7 11 14", "Xmaj9"},
                                        {"0 4 7 14", "Xadd9"},
                                        {"0 4 7 10 15", "X7#9"},
                                        {"0 4 7 10 14 17","X11"},
                                        {"0 3 7 10 14 17","Xm11"},
                                        {"0 10 14 17 21","X13"},
                                        {"0 7 11 14 16 21","Xmaj13"},
                                        {"0 2 7","Xsus2"},
                                        {"0 5 7","Xsus4"},
                                        {"0 5 7 10","X7sus4"},
                                        {"0 5 7 10 14","X9sus4"},
                                        {"0 3 6", "Xdim"},
                                        {"0 3 6 9", "Xdim6"},
                                        {"0 4 8","Xaug"},
                                        {"0 12 24 36 48 60 72 84","XOct"},
                                        {"0 4 7 12","X8"},
                                        {"0 3 7 12","Xm8"},
                                        {"0 4 7 16","X10"},
                                        {"0 3 7 15","Xm10"}
                                    };
                    }

                /// <summary>
                /// Maps duration button names to the length each one stands for.
                /// </summary>
                public static class DurationButtonsInfo
                    {
                        /// <summary>
                        /// Values are numerator/denominator pairs like those in DurationsList, so
                        /// chordD4 is 4/1 and chordD1_16 is 1/16. The two modifier buttons carry -1
                        /// (chordDPlus) and 0 (chordDPoint), numerators no real length uses, so a
                        /// positive numerator marks a length button. The length button names are
                        /// the same strings that DurationButtonsStatesFromD stores.
                        /// </summary>
                        public static IDictionary<string, (int, int)> N = new Dictionary<string, (int, int)>()
                                {
                                { "chordDPlus",(-1,1)},
                                { "chordDPoint",(0,1)},
                                { "chordD1",(1,1)},
                                { "chordD2",(2,1)},
                                { "chordD4",(4,1)},
                                { "chordD1_2",(1,2)},
                                { "chordD1_4",(1,4)},
                                { "chordD1_8",(1,8)},
                                { "chordD1_16",(1,16)},
                                { "chordD1_3",(1,3)},
                                { "chordD1_5",(1,5)}
                            };

                    }

        /// <summary>
        /// Inverse of the duration buttons: from a length to the button settings that produce it.
        /// </summary>
        public static class DurationButtonsStatesFromD
                    {
                        /// <summary>
                        /// The key is a length written as "numerator denominator" in lowest terms,
                        /// so 6/4 is found only as "3 2". Lengths such as 1/32 or 5/3 have no
                        /// entry. The value gives a first button, a second button (empty without
                        /// Plus), the Plus state and the dot state. The length equals the first
                        /// button's length times 1, 3/2 or 7/4 for NoPoint, Point or PointPoint,
                        /// plus the second button's length when Plus is set. For example, "11 8" is
                        /// a dotted chordD1_4 (3/8) plus chordD1, and 3/8 + 1 = 11/8.
                        /// </summary>
                        public static IDictionary<string, (string, string, EnumDurationPlusButtonStates, EnumDurationPointButtonStates)> N = new Dictionary<string, (string, string, EnumDurationPlusButtonStates, EnumDurationPointButtonStates)>()
                                {
                                            {"1 1",("chordD1","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"2 1",("chordD2","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"4 1",("chordD4","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"1 2",("chordD1_2","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"1 4",("chordD1_4","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"1 8",("chordD1_8","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"1 16",("chordD1_16","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"1 3",("chordD1_3","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},
                                            {"1 5",("chordD1_5","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.NoPoint)},

                                            {"3 2",("chordD1","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.Point)},
                                            {"3 1",("chordD2","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.Point)},
                                            {"6 1",("chordD4","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.Point)},
                                            {"3 4",("chordD1_2","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.Point)},
                                            {"3 8",("chordD1_4","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.Point)},
                                            {"7 4",("chordD1","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.PointPoint)},
                                            {"7 2",("chordD2","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.PointPoint)},
                                            {"7 1",("chordD4","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.PointPoint)},
                                            {"7 8",("chordD1_2","",EnumDurationPlusButtonStates.NoPlus, EnumDurationPointButtonStates.PointPoint)},
                                            {"5 1",("chordD4","chordD1",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},

                                            {"8 1",("chordD4","chordD4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"5 2",("chordD2","chordD1_2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"9 2",("chordD4","chordD1_2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"5 4",("chordD1","chordD1_4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"9 4",("chordD2","chordD1_4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"17 4",("chordD4","chordD1_4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"9 8",("chordD1","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"17 8",("chordD2","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"33 8",("chordD4","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"5 8",("chordD1_2","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},

                                            {"4 3",("chordD1","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"7 3",("chordD2","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"13 3",("chordD4","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"5 6",("chordD1_2","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"2 3",("chordD1_3","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"6 5",("chordD1","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"11 5",("chordD2","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"21 5",("chordD4","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},
                                            {"2 5",("chordD1_5","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.NoPoint)},

                                            {"11 2",("chordD1","chordD4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"13 8",("chordD1","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"11 6",("chordD1","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"13 4",("chordD2","chordD1_4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"25 8",("chordD2","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"10 3",("chordD2","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"16 5",("chordD2","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"13 2",("chordD4","chordD1_2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"25 4",("chordD4","chordD1_4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"49 8",("chordD4","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"19 3",("chordD4","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"31 5",("chordD4","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"11 4",("chordD1_2","chordD2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"19 4",("chordD1_2","chordD4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"11 8",("chordD1_4","chordD1",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"19 8",("chordD1_4","chordD2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},
                                            {"35 8",("chordD1_4","chordD4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.Point)},

                                            {"15 4",("chordD1","chordD2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"23 4",("chordD1","chordD4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"15 8",("chordD1","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"29 8",("chordD2","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"23 6",("chordD2","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"15 2",("chordD4","chordD1_2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"29 4",("chordD4","chordD1_4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"57 8",("chordD4","chordD1_8",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"22 3",("chordD4","chordD1_3",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"36 5",("chordD4","chordD1_5",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"23 8",("chordD1_2","chordD2",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)},
                                            {"39 8",("chordD1_2","chordD4",EnumDurationPlusButtonStates.Plus, EnumDurationPointButtonStates.PointPoint)}
                                            };

                    }
            }
    }
