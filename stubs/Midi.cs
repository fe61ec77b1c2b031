// Stand-in for Sanford.Multimedia.Midi, which has no published package here. The MIDI output
// device is a device: this OutputDevice makes no sound, it writes each message it is sent as one
// line on standard output (command, channel, data1, data2), so a run shows what would sound.
using System;

namespace Sanford.Multimedia.Midi
{
    public enum ChannelCommand
    {
        NoteOff = 0x80,
        NoteOn = 0x90,
        ProgramChange = 0xC0
    }

    public class ChannelMessage
    {
        public ChannelMessage(ChannelCommand command, int midiChannel, int data1, int data2)
        {
            Command = command;
            MidiChannel = midiChannel;
            Data1 = data1;
            Data2 = data2;
        }

        public ChannelCommand Command { get; }
        public int MidiChannel { get; }
        public int Data1 { get; }
        public int Data2 { get; }
    }

    public class OutputDevice : IDisposable
    {
        public OutputDevice(int deviceID)
        {
            DeviceID = deviceID;
        }

        public int DeviceID { get; }

        public void Send(ChannelMessage message)
        {
            Console.Out.WriteLine("MIDI {0} {1} {2} {3}", message.Command, message.MidiChannel, message.Data1, message.Data2);
            Console.Out.Flush();
        }

        public void Close() { }

        public void Dispose() { }
    }
}
