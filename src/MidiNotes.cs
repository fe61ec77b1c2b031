/*
 * Sends MIDI note, program-change and chord messages through Globals.midiOutDevice. It records in
 * midiSounds which notes sound on each of the 16 channels, so AllNotesOff and ChannelOff send
 * NoteOff only for those. A negative note number is played on channel 9 as its absolute value.
 * ChordOn and ChordOff extend this to whole chords and their ornament steps in ornSequenceList.
 */
using System.Collections.Generic;

using Sanford.Multimedia.Midi; // enable the use of midi

namespace Muusikamalu
{
    public static class MidiNotes
    {
        /// <summary>
        /// Indexed [note, channel]; NoteOn sets a slot true and NoteOff sets the same slot false.
        /// </summary>
        public static bool[,] midiSounds;

        static MidiNotes()
        {
            midiSounds = new bool[Constants.MidinotesCount, 16];
        }

        public static void NoteListOn(List<int> noteList, int channel, int volume)
        {
            
            foreach (var note in noteList)
                NoteOn(note, channel, volume);
        }
        public static void NoteListOff(List<int> noteList, int channel)
        {
            foreach (var note in noteList)
                NoteOff(note, channel);
        }
       
        /// <summary>
        /// -1 and values above 127 are ignored. Any other negative value, such as -38, sends note
        /// 38 on channel 9, whatever channel was passed.
        /// </summary>
        public static void NoteOn(int note, int channel, int volume)
        {
            if (note == -1 || note > 127)
                return;
            if(note >= 0)
            {
                Globals.midiOutDevice.Send(new ChannelMessage(ChannelCommand.NoteOn, channel, note, volume));
                midiSounds[note, channel] = true;
            }
            else
            {
                Globals.midiOutDevice.Send(new ChannelMessage(ChannelCommand.NoteOn, 9, -note, volume));
                midiSounds[-note, 9] = true;
            }
        }

        /// <summary>
        /// Mirrors NoteOn, sending NoteOff with velocity 127 and clearing the flag that NoteOn set.
        /// </summary>
        public static void NoteOff(int note, int channel)
        {
            if (note == -1 || note > 127)
                return;
            if (note >= 0)
            {
                Globals.midiOutDevice.Send(new ChannelMessage(ChannelCommand.NoteOff, channel, note, 127));
                midiSounds[note, channel] = false;
            }
            else
            {
                Globals.midiOutDevice.Send(new ChannelMessage(ChannelCommand.NoteOff, 9, -note, 127));
                midiSounds[-note, 9] = false;
            }
        }
        /// <summary>
        /// Sends NoteOff only for flagged note and channel pairs, so notes that are not sounding
        /// produce no messages.
        /// </summary>
        public static void AllNotesOff()
        {
            for (int nChannel = 0; nChannel < 16; nChannel++)
                for (int n = 0; n < Constants.MidinotesCount; n++)
                {
                    if (!midiSounds[n, nChannel])
                        continue;
                    NoteOff(n, nChannel);
                }
        }
        
        public static void ChannelOff(int channel)
        {
            for (int n = 0; n < Constants.MidinotesCount; n++)
                {
                    if (!midiSounds[n, channel])
                        continue;
                    NoteOff(n, channel);
                }
        }
        
        public static void SetInstrument(int instrument, int channel)
        {
            Globals.midiOutDevice.Send(new ChannelMessage(ChannelCommand.ProgramChange, channel, instrument, 0));
        }

        /// <summary>
        /// An ornI of -1 plays the plain chord. An ornI of 0 plays the first ornament step, plus
        /// all chord notes but the last when there is no arpeggio. A higher ornI plays step ornI.
        /// When toOrnI is false, it first releases step ornI-1 unless the active ornament is
        /// pedalled: the trill once ornI reaches the arpeggio length, otherwise the arpeggio.
        /// </summary>
        public static void ChordOn(MusicChord chord, int channel, int volume, int ornI = -1, bool toOrnI = false)
        {
            
            if (ornI == -1)
            {
                foreach (int note in chord.notes)
                {
                    NoteOn(note, channel, volume);
                }
            }
            else if (ornI == 0)
            {
                if(chord.arp == null)
                    for (int x = 0; x < chord.notes.Count - 1; x++)
                        NoteOn(chord.notes[x], channel, volume);
     
                foreach (var note in chord.ornSequenceList[0])
                    NoteOn(note, channel, volume);
            }
            else 
            {

                int arpLen = chord.GetArpLen();
                bool trillPart = ornI >= arpLen && chord.trill != null;



                if (!toOrnI)
                {
                    bool arpNoPed;

                    if (!trillPart)
                        if (chord.arp == null || chord.arp.ped == false)
                            arpNoPed = true;
                        else
                            arpNoPed = false;
                    else
                        arpNoPed = !chord.trill.ped;

                    if (arpNoPed)
                        NoteListOff(chord.ornSequenceList[ornI - 1], channel);
                    NoteListOn(chord.ornSequenceList[ornI], channel, volume);
                }
                else
                {
                    // A toOrnI of true rebuilds a chord already under way: it sounds the current
                    // step, then sounds earlier pedalled steps again. These are arpeggio steps
                    // below arpLen (or below ornI before the trill part) and trill steps from
                    // arpLen up to ornI. For example, with arpLen 3 and a pedalled trill, an ornI
                    // of 5 sounds steps 3 and 4 again.
                    NoteListOn(chord.ornSequenceList[ornI], channel, volume);
                    if(chord.arp != null && chord.arp.ped)
                    {
                       int addDim = trillPart ? arpLen : ornI;
                        for (int i = 0; i < addDim; i++)
                            NoteListOn(chord.ornSequenceList[i], channel, volume);
                    }
                        if (trillPart && chord.trill.ped)
                    {                        
                        for (int i = arpLen; i < ornI; i++)
                            NoteListOn(chord.ornSequenceList[i], channel, volume);
                    }

                }
            }
        }
        /// <summary>
        /// Releases the chord notes and then every note of every ornament step, so a chord stopped
        /// mid-ornament leaves no step sounding.
        /// </summary>
        public static void ChordOff(MusicChord chord, int channel)
        {
            foreach (int note in chord.notes)
                NoteOff(note, channel);

            if (chord.ornSequenceList.Count == 0)
                return;

            foreach (var list in chord.ornSequenceList)
                foreach (int note in list)
                    NoteOff(note, channel);
        }

    }
}
